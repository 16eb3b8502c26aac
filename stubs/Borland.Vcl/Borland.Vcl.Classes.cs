// Stand-in for Borland's unit Borland.Vcl.Classes (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Classes
{
    public enum DataModuleCreateOptions {  }
    public partial class EInvalidOperation : global::System.Exception { public EInvalidOperation() { } public EInvalidOperation(string Msg) : base(Msg) { } }
    public partial class EComponentError : global::System.Exception { public EComponentError() { } public EComponentError(string Msg) : base(Msg) { } }
    public partial interface IDesignerNotify
    {
        /// <summary>Tells the designer that the designed form changed.</summary>
        void Modified();
    }
    public partial interface IPersistent { }
    public enum TAlignment { taLeftJustify, taRightJustify, taCenter }
    /// <summary>The root of the stand-in's own components: TComponent is Component, and TComponent's and
    /// TPersistent's virtuals live here, reached by TComponentHelper and TPersistentHelper through the interfaces.</summary>
    public abstract partial class TComponentRoot : global::System.ComponentModel.Component, global::Borland.Vcl.Classes.IComponentVirtuals, global::Borland.Vcl.Classes.IPersistentVirtuals
    {
        /// <summary>TComponent.FreeNotification: AComponent is told (opRemove) when this component goes.</summary>
        public void FreeNotification(global::System.ComponentModel.Component AComponent) { global::Borland.Vcl.Classes.TComponentHelper.FreeNotification(this, AComponent); }
        protected internal virtual void Loaded() { global::Borland.Vcl.Classes.TComponentHelper.Loaded(this); }
        protected internal virtual void Notification(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Classes.TOperation Operation) { global::Borland.Vcl.Classes.TComponentHelper.Notification(this, AComponent, Operation); }
        protected internal virtual void SetName(string NewName) { global::Borland.Vcl.Classes.TComponentHelper.SetName(this, NewName); }
        protected internal virtual void GetChildren(global::Borland.Vcl.Classes.TGetChildProc Proc, global::System.ComponentModel.Component Root) { }
        protected internal virtual global::System.ComponentModel.Component GetChildOwner() { return null; }
        protected internal virtual global::System.ComponentModel.Component GetChildParent() { return this; }
        protected internal virtual void ReadState(global::Borland.Vcl.Classes.TReader Reader) { global::Borland.Vcl.Classes.TComponentHelper.ReadState(this, Reader); }
        protected internal virtual void WriteState(global::Borland.Vcl.Classes.TWriter Writer) { global::Borland.Vcl.Classes.TComponentHelper.WriteState(this, Writer); }
        protected internal virtual void DefineProperties(global::Borland.Vcl.Classes.TFiler Filer) { }
        protected internal virtual void SetChildOrder(global::System.ComponentModel.Component Child, int Order) { }
        protected internal virtual void Updating() { global::Borland.Vcl.Classes.TComponentHelper.Updating(this); }
        protected internal virtual void Updated() { global::Borland.Vcl.Classes.TComponentHelper.Updated(this); }
        protected internal virtual void PaletteCreated() { }
        protected internal virtual void ValidateRename(global::System.ComponentModel.Component AComponent, string CurName, string NewName) { global::Borland.Vcl.Classes.TComponentHelper.ValidateRename(this, AComponent, CurName, NewName); }
        protected internal virtual void ValidateContainer(global::System.ComponentModel.Component AComponent) { }
        protected internal virtual void ValidateInsert(global::System.ComponentModel.Component AComponent) { }
        void global::Borland.Vcl.Classes.IComponentVirtuals.Loaded() { Loaded(); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.Notification(global::System.ComponentModel.Component AComponent, global::Borland.Vcl.Classes.TOperation Operation) { Notification(AComponent, Operation); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.SetName(string NewName) { SetName(NewName); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.GetChildren(global::Borland.Vcl.Classes.TGetChildProc Proc, global::System.ComponentModel.Component Root) { GetChildren(Proc, Root); }
        global::System.ComponentModel.Component global::Borland.Vcl.Classes.IComponentVirtuals.GetChildOwner() { return GetChildOwner(); }
        global::System.ComponentModel.Component global::Borland.Vcl.Classes.IComponentVirtuals.GetChildParent() { return GetChildParent(); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.ReadState(global::Borland.Vcl.Classes.TReader Reader) { ReadState(Reader); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.WriteState(global::Borland.Vcl.Classes.TWriter Writer) { WriteState(Writer); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.SetChildOrder(global::System.ComponentModel.Component Child, int Order) { SetChildOrder(Child, Order); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.Updating() { Updating(); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.Updated() { Updated(); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.PaletteCreated() { PaletteCreated(); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.ValidateRename(global::System.ComponentModel.Component AComponent, string CurName, string NewName) { ValidateRename(AComponent, CurName, NewName); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.ValidateContainer(global::System.ComponentModel.Component AComponent) { ValidateContainer(AComponent); }
        void global::Borland.Vcl.Classes.IComponentVirtuals.ValidateInsert(global::System.ComponentModel.Component AComponent) { ValidateInsert(AComponent); }
        public global::System.ComponentModel.Component Owner { get { return global::Borland.Vcl.Classes.TComponentHelper.get_Owner(this); } }
        public string Name { get { return global::Borland.Vcl.Classes.TComponentHelper.get_Name(this); } set { global::Borland.Vcl.Classes.TComponentHelper.CallSetName(this, value); } }
        public global::Borland.Vcl.Classes.TComponentState ComponentState { get { return global::Borland.Vcl.Classes.TComponentHelper.get_ComponentState(this); } }
        public int Tag { get { return global::Borland.Vcl.Classes.TComponentHelper.get_Tag(this); } set { global::Borland.Vcl.Classes.TComponentHelper.SetTag(this, value); } }
        private int FFreeState;
        /// <summary>TObject.Destroy: the owned components are freed, the component leaves its owner.</summary>
        public virtual void Destroy()
        {
            global::Borland.Vcl.Classes.TComponentHelper.Destroy(this);
            if (FFreeState == 0) { FFreeState = 1; base.Dispose(); }
        }
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose destroys (as Free does); the garbage collector's finalizer does not,
            // as in Delphi an object nobody frees is never destroyed (its destructor would run on the
            // finalizer thread, after the objects it reaches may be gone).
            if (disposing && FFreeState == 0) { FFreeState = 1; Destroy(); }
            base.Dispose(disposing);
        }
        public void Free() { if (FFreeState == 0) Destroy(); }
        // TPersistent's virtuals (Assign, AssignTo, GetOwner, GetNamePath).
        public virtual void Assign(global::System.MarshalByRefObject Source) { global::Borland.Vcl.Classes.TPersistentHelper.Assign(this, Source); }
        protected internal virtual void AssignTo(global::System.MarshalByRefObject Dest) { global::Borland.Vcl.Classes.TPersistentHelper.AssignTo(this, Dest); }
        void global::Borland.Vcl.Classes.IPersistentVirtuals.AssignTo(global::System.MarshalByRefObject Dest) { AssignTo(Dest); }
        void global::Borland.Vcl.Classes.IPersistentVirtuals.DefineProperties(global::Borland.Vcl.Classes.TFiler Filer) { DefineProperties(Filer); }
        protected internal virtual global::System.MarshalByRefObject GetOwner() { return Owner; }
        global::System.MarshalByRefObject global::Borland.Vcl.Classes.IPersistentVirtuals.GetOwner() { return GetOwner(); }
        public virtual string GetNamePath() { return Name; }
    }
    public partial class TBasicAction : global::Borland.Vcl.Classes.TComponentRoot
    {
        public TBasicAction() : this(null) { }
        public TBasicAction(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
    }
    public enum TBiDiMode { bdLeftToRight, bdRightToLeft, bdRightToLeftNoAlign, bdRightToLeftReadingOnly }
    /// <summary>Delphi's TBits: a growable array of bits; reading or writing past Size raises EBitsError, writing at Size grows it.</summary>
    public partial class TBits
    {
        private readonly global::System.Collections.Generic.List<bool> FBits = new global::System.Collections.Generic.List<bool>();
        public int Size
        {
            get { return FBits.Count; }
            set { if (value < 0) throw new EBitsError("Bits index out of range"); while (FBits.Count < value) FBits.Add(false); if (FBits.Count > value) FBits.RemoveRange(value, FBits.Count - value); }
        }
        public bool get_Bits(int Index) { if (Index < 0 || Index >= FBits.Count) throw new EBitsError("Bits index out of range"); return FBits[Index]; }
        public bool this[int Index] { get { return get_Bits(Index); } set { set_Bits(Index, value); } }
        public void set_Bits(int Index, bool Value) { if (Index < 0) throw new EBitsError("Bits index out of range"); if (Index >= FBits.Count) Size = Index + 1; FBits[Index] = Value; }
        /// <summary>The index of the first clear bit, or Size when all are set.</summary>
        public int OpenBit() { int i = FBits.IndexOf(false); return i < 0 ? FBits.Count : i; }
        public void Free() { }
    }
    public partial class EBitsError : global::System.Exception { public EBitsError() { } public EBitsError(string Msg) : base(Msg) { } }
    public partial class TCollectionItemClass : global::Borland.Delphi.System.TClass { }
    public partial class TComponentEnumerator { }
    public partial class TComponentSite { }
    [global::System.Flags] public enum TComponentState { csLoading = 0x1, csReading = 0x2, csWriting = 0x4, csDestroying = 0x8, csDesigning = 0x10, csAncestor = 0x20, csUpdating = 0x40, csFixups = 0x80, csFreeNotification = 0x100, csInline = 0x200, csDesignInstance = 0x400 }
    [global::System.Flags] public enum TComponentStyle { csInheritable = 0x1, csCheckPropAvail = 0x2, csSubComponent = 0x4, csTransient = 0x8 }
    public partial class TDataModule : global::Borland.Vcl.Classes.TComponentRoot
    {
        public TDataModule() : this(null) { }
        /// <summary>
        /// Nothing is streamed in here: no stored properties or owned components are read. Delphi's
        /// TDataModule.Create loads a descendant's resource at this point.
        /// </summary>
        public TDataModule(global::System.ComponentModel.Component AOwner) { global::Borland.Vcl.Classes.TComponentHelper.Create(this, AOwner); }
        public TDataModule(global::System.ComponentModel.Component AOwner, int Dummy, DataModuleCreateOptions CreateOptions) : this(AOwner) { }
    }
    public enum TDuplicates { dupIgnore, dupAccept, dupError }
    public delegate void TGetChildProc(System.ComponentModel.Component Child);
    public delegate void TGetStrProc(string S);
    public partial struct THelpContext {
        public int Value;
        public static implicit operator THelpContext(int v) { THelpContext r; r.Value = (int)v; return r; }
        public static implicit operator int(THelpContext v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public delegate bool THelpEvent(ushort Command, int Data, ref bool CallHelp);
    public delegate void TNotifyEvent(object Sender);
    public enum TOperation { opInsert, opRemove }
    public partial class TPersistentClass : global::Borland.Delphi.System.TClass { }
    public delegate void TReaderProc(TReader Reader);
    public enum TSeekOrigin { soBeginning, soCurrent, soEnd }
    [global::System.Flags] public enum TShiftState { ssShift = 0x1, ssAlt = 0x2, ssCtrl = 0x4, ssLeft = 0x8, ssRight = 0x10, ssMiddle = 0x20, ssDouble = 0x40 }
    public partial struct TShortCut {
        public ushort Value;
        public static implicit operator TShortCut(int v) { TShortCut r; r.Value = (ushort)v; return r; }
        public static implicit operator int(TShortCut v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public delegate void TStreamProc(TStream Stream);
    public enum TThreadPriority { tpIdle, tpLowest, tpLower, tpNormal, tpHigher, tpHighest, tpTimeCritical }
    public enum TValueType { vaNull, vaList, vaInt8, vaInt16, vaInt32, vaExtended, vaString, vaIdent, vaFalse, vaTrue, vaBinary, vaSet, vaLString, vaNil, vaCollection, vaSingle, vaCurrency, vaDate, vaWString, vaInt64, vaUTF8String }
    public delegate void TWriterProc(TWriter Writer);
    [global::System.AttributeUsage(global::System.AttributeTargets.All, AllowMultiple = true)]
    public partial class TComponentNameAttribute : global::System.Attribute { public TComponentNameAttribute() { } public TComponentNameAttribute(params object[] args) { } }
    // --- TPersistent / TComponent: Delphi's TComponent is System.ComponentModel.Component, its virtuals reached through an interface ---

    /// <summary>The virtuals of TPersistent, implemented by classes that are MarshalByRefObjects but not TPersistent.</summary>
    public partial interface IPersistentVirtuals
    {
        void AssignTo(global::System.MarshalByRefObject Dest);
        void DefineProperties(TFiler Filer);
        global::System.MarshalByRefObject GetOwner();
    }
    /// <summary>The same virtuals under their hidden names.</summary>
    public partial interface __n25f2fd84ce619450d147d096
    {
        void AssignTo(global::System.MarshalByRefObject Dest);
        void DefineProperties(TFiler Filer);
        global::System.MarshalByRefObject GetOwner();
    }
    public partial interface __n55dcf512b8b3d981086a5e3e
    {
        void AssignTo(global::System.MarshalByRefObject Dest);
        void DefineProperties(TFiler Filer);
        global::System.MarshalByRefObject GetOwner();
    }

    /// <summary>The virtuals of TComponent, implemented by the project's components.</summary>
    public partial interface IComponentVirtuals
    {
        global::System.ComponentModel.Component GetChildOwner();
        global::System.ComponentModel.Component GetChildParent();
        void GetChildren(TGetChildProc Proc, global::System.ComponentModel.Component Root);
        void Loaded();
        void Notification(global::System.ComponentModel.Component AComponent, TOperation Operation);
        void PaletteCreated();
        void ReadState(TReader Reader);
        void SetChildOrder(global::System.ComponentModel.Component Child, int Order);
        void SetName(string NewName);
        void Updated();
        void Updating();
        void ValidateContainer(global::System.ComponentModel.Component AComponent);
        void ValidateInsert(global::System.ComponentModel.Component AComponent);
        void ValidateRename(global::System.ComponentModel.Component AComponent, string CurName, string NewName);
        void WriteState(TWriter Writer);
    }
    /// <summary>The same virtuals under their hidden names.</summary>
    public partial interface __nf5c2e5201f92e8f1eee2e061 : IComponentVirtuals { }
    public partial interface __n540d45434920155a96117943 : IComponentVirtuals { }

    public partial class __n081bc1d260ec6ec8fd98741a { }

    /// <summary>Delphi's TPersistent: Assign/AssignTo, DefineProperties, GetOwner, GetNamePath.</summary>
    public partial class TPersistent : global::System.MarshalByRefObject, IPersistentVirtuals
    {
        public TPersistent() { }
        public virtual void Assign(global::System.MarshalByRefObject Source) { TPersistentHelper.Assign(this, Source); }
        protected internal virtual void AssignTo(global::System.MarshalByRefObject Dest) { TPersistentHelper.AssignTo(this, Dest); }
        void IPersistentVirtuals.AssignTo(global::System.MarshalByRefObject Dest) { AssignTo(Dest); }
        protected internal virtual void DefineProperties(TFiler Filer) { }
        void IPersistentVirtuals.DefineProperties(TFiler Filer) { DefineProperties(Filer); }
        protected internal virtual global::System.MarshalByRefObject GetOwner() { return null; }
        global::System.MarshalByRefObject IPersistentVirtuals.GetOwner() { return GetOwner(); }
        public virtual string GetNamePath() { return TPersistentHelper.GetNamePath(this); }
        public virtual void Destroy() { }
        public void Free() { Destroy(); }
    }

    /// <summary>TPersistent's methods for any object; the virtuals are called through IPersistentVirtuals (or the hidden names).</summary>
    public static partial class TPersistentHelper
    {
        public static void Create(object Self) { }
        public static void Assign(object Self, object Source)
        {
            if (Source != null && CallAssignTo(Source, Self as global::System.MarshalByRefObject)) return;
            AssignTo(Source, Self);
        }
        /// <summary>TPersistent.AssignTo: nothing knows how to copy Self to Dest, so it is an error.</summary>
        public static void AssignTo(object Self, object Dest)
        {
            string src = Self == null ? "nil" : Self.GetType().Name;
            throw new global::Borland.Delphi.System.EConvertError(string.Format("Cannot assign a {0} to a {1}", src, Dest == null ? "nil" : Dest.GetType().Name));
        }
        static bool CallAssignTo(object Source, global::System.MarshalByRefObject Dest)
        {
            // A class that overrides AssignTo handles it; the base AssignTo (the error) is left to the caller.
            TPersistent p = Source as TPersistent;
            if (p != null) { p.AssignTo(Dest); return true; }
            IPersistentVirtuals a = Source as IPersistentVirtuals;
            if (a != null) { a.AssignTo(Dest); return true; }
            __n25f2fd84ce619450d147d096 b = Source as __n25f2fd84ce619450d147d096;
            if (b != null) { b.AssignTo(Dest); return true; }
            __n55dcf512b8b3d981086a5e3e c = Source as __n55dcf512b8b3d981086a5e3e;
            if (c != null) { c.AssignTo(Dest); return true; }
            return false;
        }
        public static void DefineProperties(object Self, TFiler Filer) { }
        /// <summary>The object's own DefineProperties, through the interface it has.</summary>
        public static void CallDefineProperties(object Self, TFiler Filer)
        {
            TPersistent p = Self as TPersistent; if (p != null) { p.DefineProperties(Filer); return; }
            IPersistentVirtuals a = Self as IPersistentVirtuals; if (a != null) { a.DefineProperties(Filer); return; }
            __n25f2fd84ce619450d147d096 b = Self as __n25f2fd84ce619450d147d096; if (b != null) { b.DefineProperties(Filer); return; }
            __n55dcf512b8b3d981086a5e3e c = Self as __n55dcf512b8b3d981086a5e3e; if (c != null) c.DefineProperties(Filer);
        }
        public static global::System.MarshalByRefObject GetOwner(object Self)
        {
            global::System.ComponentModel.Component c = Self as global::System.ComponentModel.Component;
            return c != null ? TComponentHelper.get_Owner(c) : null;
        }
        public static global::System.MarshalByRefObject CallGetOwner(object Self)
        {
            TPersistent p = Self as TPersistent; if (p != null) return p.GetOwner();
            IPersistentVirtuals a = Self as IPersistentVirtuals; if (a != null) return a.GetOwner();
            __n25f2fd84ce619450d147d096 b = Self as __n25f2fd84ce619450d147d096; if (b != null) return b.GetOwner();
            __n55dcf512b8b3d981086a5e3e c = Self as __n55dcf512b8b3d981086a5e3e; if (c != null) return c.GetOwner();
            return GetOwner(Self);
        }
        public static string GetNamePath(object Self)
        {
            global::System.ComponentModel.Component c = Self as global::System.ComponentModel.Component;
            if (c != null) return TComponentHelper.get_Name(c);
            // This stub gives only the class name. Delphi's TPersistent.GetNamePath puts the
            // owner's name path and a dot in front of it when the owner has one.
            return Self == null ? "" : Self.GetType().Name;
        }
        public static IDesignerNotify GetRootDesigner(object Self)
        {
            object o = CallGetOwner(Self);
            return o == null ? null : GetRootDesigner(o);
        }
    }

    /// <summary>TComponent's state for any Component: owner, owned components, name, state flags, tag, design info and free notifications.</summary>
    public static partial class TComponentHelper
    {
        sealed class Data
        {
            public global::System.ComponentModel.Component Owner;
            public readonly global::System.Collections.Generic.List<global::System.ComponentModel.Component> Components = new global::System.Collections.Generic.List<global::System.ComponentModel.Component>();
            public global::System.Collections.Generic.List<global::System.ComponentModel.Component> FreeNotifies;
            public string Name = "";
            public TComponentState State;
            public TComponentStyle Style;
            public int Tag;
            public int DesignInfo;
            public object ComponentParent;
            public bool Disposed;
        }
        static readonly global::System.Runtime.CompilerServices.ConditionalWeakTable<global::System.ComponentModel.Component, Data> FData =
            new global::System.Runtime.CompilerServices.ConditionalWeakTable<global::System.ComponentModel.Component, Data>();
        static Data D(global::System.ComponentModel.Component c)
        {
            Data d = FData.GetValue(c, k => new Data());
            return d;
        }

        /// <summary>TComponent.Create: Self joins AOwner's components (AOwner may be null).</summary>
        public static void Create(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AOwner)
        {
            Data d = D(Self);
            if (!d.Disposed && d.Owner == null && AOwner != null) InsertComponent(AOwner, Self);
            Self.Disposed -= OnDisposed;
            Self.Disposed += OnDisposed;
        }
        static void OnDisposed(object sender, global::System.EventArgs e) { Destroy((global::System.ComponentModel.Component)sender); }

        /// <summary>TComponent.Destroy: free notifications go out, owned components are freed, Self leaves its owner.</summary>
        public static void Destroy(global::System.ComponentModel.Component Self)
        {
            Data d = D(Self);
            if (d.Disposed) return;
            d.Disposed = true;
            Destroying(Self);
            if (d.FreeNotifies != null)
            {
                global::System.ComponentModel.Component[] fn = d.FreeNotifies.ToArray();
                d.FreeNotifies = null;
                foreach (global::System.ComponentModel.Component c in fn) CallNotification(c, Self, TOperation.opRemove);
            }
            DestroyComponents(Self);
            if (d.Owner != null) RemoveComponent(d.Owner, Self);
        }

        public static global::System.ComponentModel.Component get_Owner(global::System.ComponentModel.Component Self) { return Self == null ? null : D(Self).Owner; }
        public static global::System.ComponentModel.Component GetOwner(global::System.ComponentModel.Component Self) { return get_Owner(Self); }
        public static int get_ComponentCount(global::System.ComponentModel.Component Self) { return D(Self).Components.Count; }
        public static global::System.ComponentModel.Component get_Components(global::System.ComponentModel.Component Self, int Index) { return D(Self).Components[Index]; }
        public static int get_ComponentIndex(global::System.ComponentModel.Component Self) { Data d = D(Self); return d.Owner == null ? -1 : D(d.Owner).Components.IndexOf(Self); }
        public static string get_Name(global::System.ComponentModel.Component Self) { return D(Self).Name; }
        public static string GetName(global::System.ComponentModel.Component Self) { return D(Self).Name; }
        public static bool stored_Name(global::System.ComponentModel.Component Self) { return true; }
        public static TComponentState get_ComponentState(global::System.ComponentModel.Component Self) { return Self == null ? 0 : D(Self).State; }
        public static TComponentStyle get_FComponentStyle(global::System.ComponentModel.Component Self) { return D(Self).Style; }
        public static void set_FComponentStyle(global::System.ComponentModel.Component Self, TComponentStyle Value) { D(Self).Style = Value; }
        public static TComponentStyle get_ComponentStyle(global::System.ComponentModel.Component Self) { return D(Self).Style; }
        public static int get_Tag(global::System.ComponentModel.Component Self) { return D(Self).Tag; }
        public static int GetTag(global::System.ComponentModel.Component Self) { return D(Self).Tag; }
        public static void SetTag(global::System.ComponentModel.Component Self, int Value) { D(Self).Tag = Value; }
        public static void SetTag(global::System.ComponentModel.Component Self, object Value) { D(Self).Tag = Value == null ? 0 : global::System.Convert.ToInt32(Value); }
        public static void set_Tag(global::System.ComponentModel.Component Self, int Value) { D(Self).Tag = Value; }
        public static int get_DesignInfo(global::System.ComponentModel.Component Self) { return D(Self).DesignInfo; }
        public static void set_DesignInfo(global::System.ComponentModel.Component Self, int Value) { D(Self).DesignInfo = Value; }
        public static bool InState(global::System.ComponentModel.Component Self, TComponentState State) { return (D(Self).State & State) != 0; }

        static void SetState(global::System.ComponentModel.Component Self, TComponentState s, bool on) { Data d = D(Self); if (on) d.State |= s; else d.State &= ~s; }
        public static void SetDesigning(global::System.ComponentModel.Component Self, bool Value) { SetDesigning(Self, Value, true); }
        public static void SetDesigning(global::System.ComponentModel.Component Self, bool Value, bool SetChildren)
        {
            SetState(Self, TComponentState.csDesigning, Value);
            if (SetChildren) foreach (global::System.ComponentModel.Component c in D(Self).Components.ToArray()) SetDesigning(c, Value, true);
        }
        public static void SetInline(global::System.ComponentModel.Component Self, bool Value) { SetState(Self, TComponentState.csInline, Value); }
        public static void SetDesignInstance(global::System.ComponentModel.Component Self, bool Value) { SetState(Self, TComponentState.csDesignInstance, Value); }
        public static void SetAncestor(global::System.ComponentModel.Component Self, bool Value)
        {
            SetState(Self, TComponentState.csAncestor, Value);
            foreach (global::System.ComponentModel.Component c in D(Self).Components.ToArray()) SetAncestor(c, Value);
        }
        public static void SetSubComponent(global::System.ComponentModel.Component Self, bool IsSubComponent)
        {
            Data d = D(Self);
            if (IsSubComponent) d.Style |= TComponentStyle.csSubComponent; else d.Style &= ~TComponentStyle.csSubComponent;
        }
        public static void Loading(global::System.ComponentModel.Component Self) { SetState(Self, TComponentState.csLoading, true); }
        public static void Updating(global::System.ComponentModel.Component Self) { SetState(Self, TComponentState.csUpdating, true); }
        public static void Updated(global::System.ComponentModel.Component Self) { SetState(Self, TComponentState.csUpdating, false); }
        public static void Destroying(global::System.ComponentModel.Component Self)
        {
            Data d = D(Self);
            if ((d.State & TComponentState.csDestroying) != 0) return;
            d.State |= TComponentState.csDestroying;
            foreach (global::System.ComponentModel.Component c in d.Components.ToArray()) Destroying(c);
        }
        /// <summary>TComponent.Loaded: the loading flag is cleared.</summary>
        public static void Loaded(global::System.ComponentModel.Component Self) { SetState(Self, TComponentState.csLoading, false); }
        public static void PaletteCreated(global::System.ComponentModel.Component Self) { }
        public static void ReadState(global::System.ComponentModel.Component Self, TReader Reader) { Reader.ReadData(Self); }
        public static void WriteState(global::System.ComponentModel.Component Self, TWriter Writer) { Writer.WriteData(Self); }
        public static void DefineProperties(global::System.ComponentModel.Component Self, TFiler Filer) { }
        public static void GetChildren(global::System.ComponentModel.Component Self, TGetChildProc Proc, global::System.ComponentModel.Component Root) { }
        public static global::System.ComponentModel.Component GetChildOwner(global::System.ComponentModel.Component Self) { return null; }
        public static global::System.ComponentModel.Component GetChildParent(global::System.ComponentModel.Component Self) { return Self; }
        public static void SetChildOrder(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component Child, int Order) { }
        public static bool HasParent(global::System.ComponentModel.Component Self) { return false; }
        public static global::System.ComponentModel.Component GetParentComponent(global::System.ComponentModel.Component Self) { return null; }
        public static void SetParentComponent(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component Value) { }
        public static void SetComponentParent(global::System.ComponentModel.Component Self, object Value) { D(Self).ComponentParent = Value; }
        public static object GetSiteObject(global::System.ComponentModel.Component Self) { return Self.Site; }
        public static void HandleDisposed(global::System.ComponentModel.Component Self, object Sender, global::System.EventArgs E) { Destroy(Self); }
        public static bool IsImplementorOf(global::System.ComponentModel.Component Self, object I) { return I != null && ReferenceEquals(I, Self); }
        public static bool ReferenceInterface(global::System.ComponentModel.Component Self, object I, TOperation Operation)
        {
            global::System.ComponentModel.Component c = I as global::System.ComponentModel.Component;
            if (c != null && Operation == TOperation.opInsert) FreeNotification(c, Self);
            return c != null;
        }
        public static void UpdateRegistry(object Self, bool Register, string ClassID, string ProgID) { }
        /// <summary>
        /// Both always give false in this stub. Delphi's TComponent runs the action's UpdateTarget
        /// or ExecuteTarget on Self and gives true where the action handles Self as its target.
        /// </summary>
        public static bool UpdateAction(global::System.ComponentModel.Component Self, TBasicAction Action) { return false; }
        public static bool ExecuteAction(global::System.ComponentModel.Component Self, TBasicAction Action) { return false; }
        public static string GetNamePath(global::System.ComponentModel.Component Self) { return D(Self).Name; }
        public static void ValidateContainer(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent) { }
        public static void ValidateInsert(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent) { }

        /// <summary>TComponent.Notification: passes the news on to the owned components (and forgets a removed free-notifier).</summary>
        public static void Notification(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent, TOperation Operation)
        {
            Data d = D(Self);
            if (Operation == TOperation.opRemove && AComponent != null && d.FreeNotifies != null) d.FreeNotifies.Remove(AComponent);
            if (Operation == TOperation.opRemove && AComponent != null && d.Owner == null) { }
            // Owned components are told from first to last here, while Delphi's
            // TComponent.Notification goes from the last to the first.
            foreach (global::System.ComponentModel.Component c in d.Components.ToArray()) CallNotification(c, AComponent, Operation);
        }

        public static void InsertComponent(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent)
        {
            // No name check is made here, so in this stub a component joins without error even
            // when another owned component already has its name. Delphi's InsertComponent calls
            // ValidateRename and raises EComponentError in that case.
            CallValidateContainer(AComponent, Self);
            Data a = D(AComponent);
            if (a.Owner != null) RemoveComponent(a.Owner, AComponent);
            D(Self).Components.Add(AComponent);
            a.Owner = Self;
            if ((D(Self).State & TComponentState.csDesigning) != 0) SetDesigning(AComponent, true);
            CallNotification(Self, AComponent, TOperation.opInsert);
        }
        public static void RemoveComponent(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent)
        {
            CallNotification(Self, AComponent, TOperation.opRemove);
            D(Self).Components.Remove(AComponent);
            D(AComponent).Owner = null;
        }
        /// <summary>TComponent.DestroyComponents: frees the owned components, last first.</summary>
        public static void DestroyComponents(global::System.ComponentModel.Component Self)
        {
            Data d = D(Self);
            while (d.Components.Count > 0)
            {
                global::System.ComponentModel.Component c = d.Components[d.Components.Count - 1];
                RemoveComponent(Self, c);
                c.Dispose();
            }
        }
        public static global::System.ComponentModel.Component FindComponent(global::System.ComponentModel.Component Self, string AName)
        {
            if (string.IsNullOrEmpty(AName)) return null;
            foreach (global::System.ComponentModel.Component c in D(Self).Components)
                if (string.Equals(D(c).Name, AName, global::System.StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        /// <summary>TComponent.FreeNotification: AComponent is told (opRemove) when Self goes, and Self when AComponent goes.</summary>
        public static void FreeNotification(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent)
        {
            if (AComponent == null || AComponent == Self) return;
            // Both components are linked even when they have the same owner. Delphi's
            // TComponent.FreeNotification skips the link in that case, because the owner's
            // opRemove reaches AComponent anyway. Here such a component can get opRemove twice for
            // one Destroy: once from the link and once through the owner.
            Data d = D(Self), a = D(AComponent);
            if (d.FreeNotifies == null) d.FreeNotifies = new global::System.Collections.Generic.List<global::System.ComponentModel.Component>();
            if (!d.FreeNotifies.Contains(AComponent)) d.FreeNotifies.Add(AComponent);
            if (a.FreeNotifies == null) a.FreeNotifies = new global::System.Collections.Generic.List<global::System.ComponentModel.Component>();
            if (!a.FreeNotifies.Contains(Self)) a.FreeNotifies.Add(Self);
            d.State |= TComponentState.csFreeNotification;
        }
        public static void RemoveFreeNotification(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent)
        {
            Data d = D(Self), a = D(AComponent);
            if (d.FreeNotifies != null) d.FreeNotifies.Remove(AComponent);
            if (a.FreeNotifies != null) a.FreeNotifies.Remove(Self);
        }
        /// <summary>TComponent.SetName: checks the name is an identifier and unique in the owner, then changes it.</summary>
        public static void SetName(global::System.ComponentModel.Component Self, string NewName)
        {
            Data d = D(Self);
            if (d.Name == NewName) return;
            if (!string.IsNullOrEmpty(NewName) && !IsValidIdent(NewName))
                throw new EComponentError(string.Format("''{0}'' is not a valid component name", NewName));
            if (d.Owner != null) CallValidateRename(d.Owner, Self, d.Name, NewName);
            else ValidateRename(Self, null, d.Name, NewName);
            ChangeName(Self, NewName);
        }
        public static void ChangeName(global::System.ComponentModel.Component Self, string NewName) { D(Self).Name = NewName ?? ""; }
        public static void ChangeComponentName(global::System.ComponentModel.Component Self, string NewName) { ChangeName(Self, NewName); }
        public static void ValidateRename(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent, string CurName, string NewName)
        {
            if (AComponent != null && !string.IsNullOrEmpty(NewName) && !string.Equals(CurName, NewName, global::System.StringComparison.OrdinalIgnoreCase))
            {
                global::System.ComponentModel.Component f = FindComponent(Self, NewName);
                if (f != null && f != AComponent)
                    throw new EComponentError(string.Format("A component named {0} already exists", NewName));
            }
        }
        static bool IsValidIdent(string s)
        {
            if (!(char.IsLetter(s[0]) || s[0] == '_')) return false;
            for (int i = 1; i < s.Length; i++) if (!(char.IsLetterOrDigit(s[i]) || s[i] == '_')) return false;
            return true;
        }
        public static global::System.Collections.IEnumerator GetEnumerator(global::System.ComponentModel.Component Self) { return D(Self).Components.ToArray().GetEnumerator(); }

        // The virtual calls: through the component's IComponentVirtuals where it has one, else the base behaviour.
        public static void CallNotification(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent, TOperation Operation)
        {
            IComponentVirtuals v = Self as IComponentVirtuals;
            if (v != null) v.Notification(AComponent, Operation); else Notification(Self, AComponent, Operation);
        }
        public static void CallLoaded(global::System.ComponentModel.Component Self)
        {
            IComponentVirtuals v = Self as IComponentVirtuals;
            if (v != null) v.Loaded(); else Loaded(Self);
        }
        public static void CallSetName(global::System.ComponentModel.Component Self, string NewName)
        {
            IComponentVirtuals v = Self as IComponentVirtuals;
            if (v != null) v.SetName(NewName); else SetName(Self, NewName);
        }
        static void CallValidateRename(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent, string CurName, string NewName)
        {
            IComponentVirtuals v = Self as IComponentVirtuals;
            if (v != null) v.ValidateRename(AComponent, CurName, NewName); else ValidateRename(Self, AComponent, CurName, NewName);
        }
        static void CallValidateContainer(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent)
        {
            IComponentVirtuals v = Self as IComponentVirtuals;
            if (v != null) v.ValidateContainer(AComponent); else ValidateContainer(Self, AComponent);
        }
    }

    // --- Lists, strings, streams and collections: real ------------------------------------------------------------

    public delegate int TListSortCompare(object Item1, object Item2);
    public delegate int TStringListSortCompare(TStringList List, int Index1, int Index2);
    public enum TListNotification { lnAdded, lnExtracted, lnDeleted }
    public partial class EPropertyError : global::System.Exception { public EPropertyError() { } public EPropertyError(string Msg) : base(Msg) { } }
    public partial class EClassNotFound : global::System.Exception { public EClassNotFound() { } public EClassNotFound(string Msg) : base(Msg) { } }
    public partial class EListError : global::System.Exception { public EListError() { } public EListError(string Msg) : base(Msg) { } }
    public partial class EStringListError : global::System.Exception { public EStringListError() { } public EStringListError(string Msg) : base(Msg) { } }
    public partial class EStreamError : global::System.Exception { public EStreamError() { } public EStreamError(string Msg) : base(Msg) { } }
    public partial class EReadError : EStreamError { public EReadError() { } public EReadError(string Msg) : base(Msg) { } }
    public partial class EWriteError : EStreamError { public EWriteError() { } public EWriteError(string Msg) : base(Msg) { } }
    public partial class EFOpenError : EStreamError { public EFOpenError() { } public EFOpenError(string Msg) : base(Msg) { } }
    public partial class EFCreateError : EStreamError { public EFCreateError() { } public EFCreateError(string Msg) : base(Msg) { } }

    /// <summary>Delphi's TList: an ordered list of objects, index errors raising EListError.</summary>
    public partial class TList
    {
        private readonly global::System.Collections.Generic.List<object> FList = new global::System.Collections.Generic.List<object>();
        public TList() { }
        public int Count { get { return FList.Count; } set { SetCount(value); } }
        public int Capacity { get { return FList.Capacity; } set { if (value < FList.Count) Error("List capacity out of bounds ({0})", value); FList.Capacity = value; } }
        public object this[int Index] { get { return get_Items(Index); } set { set_Items(Index, value); } }
        public object get_Items(int Index) { if (Index < 0 || Index >= FList.Count) Error("List index out of bounds ({0})", Index); return FList[Index]; }
        public void set_Items(int Index, object Item)
        {
            if (Index < 0 || Index >= FList.Count) Error("List index out of bounds ({0})", Index);
            object old = FList[Index];
            if (old == Item) return;
            FList[Index] = Item;
            if (old != null) Notify(old, TListNotification.lnDeleted);
            if (Item != null) Notify(Item, TListNotification.lnAdded);
        }
        /// <summary>
        /// This is a copy: writing to the returned array does not change the list in this stub. In
        /// Delphi's TList, List is the list's own storage.
        /// </summary>
        public object[] List { get { return FList.ToArray(); } }
        public int Add(object Item) { FList.Add(Item); if (Item != null) Notify(Item, TListNotification.lnAdded); return FList.Count - 1; }
        public void Insert(int Index, object Item)
        {
            if (Index < 0 || Index > FList.Count) Error("List index out of bounds ({0})", Index);
            FList.Insert(Index, Item);
            if (Item != null) Notify(Item, TListNotification.lnAdded);
        }
        public void Delete(int Index)
        {
            if (Index < 0 || Index >= FList.Count) Error("List index out of bounds ({0})", Index);
            object old = FList[Index];
            FList.RemoveAt(Index);
            if (old != null) Notify(old, TListNotification.lnDeleted);
        }
        public int Remove(object Item) { int i = IndexOf(Item); if (i >= 0) Delete(i); return i; }
        public object Extract(object Item)
        {
            int i = IndexOf(Item);
            if (i < 0) return null;
            FList.RemoveAt(i);
            Notify(Item, TListNotification.lnExtracted);
            return Item;
        }
        public virtual void Clear() { SetCount(0); FList.Capacity = 0; }
        public int IndexOf(object Item) { for (int i = 0; i < FList.Count; i++) if (FList[i] == Item) return i; return -1; }
        public object First() { return get_Items(0); }
        public object Last() { return get_Items(FList.Count - 1); }
        public void Exchange(int Index1, int Index2)
        {
            if (Index1 < 0 || Index1 >= FList.Count) Error("List index out of bounds ({0})", Index1);
            if (Index2 < 0 || Index2 >= FList.Count) Error("List index out of bounds ({0})", Index2);
            object t = FList[Index1]; FList[Index1] = FList[Index2]; FList[Index2] = t;
        }
        public void Move(int CurIndex, int NewIndex)
        {
            if (CurIndex == NewIndex) return;
            if (NewIndex < 0 || NewIndex >= FList.Count) Error("List index out of bounds ({0})", NewIndex);
            object item = get_Items(CurIndex);
            FList.RemoveAt(CurIndex);
            FList.Insert(NewIndex, item);
        }
        /// <summary>Removes the nil entries.</summary>
        public void Pack() { FList.RemoveAll(x => x == null); }
        public TList Expand() { return this; }
        /// <summary>Sorts with the given comparison (a quicksort, as Delphi's: not stable).</summary>
        public void Sort(TListSortCompare Compare) { if (FList.Count > 1) QuickSort(0, FList.Count - 1, Compare); }
        private void QuickSort(int L, int R, TListSortCompare SCompare)
        {
            int I, J;
            do
            {
                I = L; J = R;
                object P = FList[(L + R) >> 1];
                do
                {
                    while (SCompare(FList[I], P) < 0) I++;
                    while (SCompare(FList[J], P) > 0) J--;
                    if (I <= J)
                    {
                        object T = FList[I]; FList[I] = FList[J]; FList[J] = T;
                        I++; J--;
                    }
                } while (I <= J);
                if (L < J) QuickSort(L, J, SCompare);
                L = I;
            } while (I < R);
        }
        public void Assign(TList ListA) { Clear(); for (int i = 0; i < ListA.Count; i++) Add(ListA.get_Items(i)); }
        private void SetCount(int NewCount)
        {
            if (NewCount < 0) Error("List count out of bounds ({0})", NewCount);
            while (FList.Count > NewCount) Delete(FList.Count - 1);
            while (FList.Count < NewCount) FList.Add(null);
        }
        protected internal virtual void Notify(object Ptr, TListNotification Action) { }
        public static void Error(string Msg, int Data) { throw new EListError(string.Format(Msg, Data)); }
        public global::System.Collections.IEnumerator GetEnumerator() { return FList.GetEnumerator(); }
        public void Free() { }
    }

    /// <summary>Delphi's TStrings: strings with associated objects, names=values, CommaText, Text, updates.</summary>
    public partial class TStrings : TPersistent
    {
        private int FUpdateCount;
        private char FDelimiter = ',';
        private char FQuoteChar = '"';
        private char FNameValueSeparator = '=';
        public TStrings() { }
        /// <summary>In a component stream the strings are the list Strings.</summary>
        protected internal override void DefineProperties(TFiler Filer) { Filer.DefineProperty("Strings", ReadData, WriteData, GetCount() > 0); }
        private void ReadData(TReader Reader)
        {
            Reader.ReadListBegin(); BeginUpdate();
            try { Clear(); while (!Reader.EndOfList()) Add(Reader.ReadString()); }
            finally { EndUpdate(); }
            Reader.ReadListEnd();
        }
        private void WriteData(TWriter Writer) { Writer.WriteListBegin(); for (int i = 0; i < GetCount(); i++) Writer.WriteString(Get(i)); Writer.WriteListEnd(); }

        // The storage a descendant provides.
        protected internal virtual string Get(int Index) { throw new EStringListError("Abstract"); }
        protected internal virtual void Put(int Index, string S) { object o = GetObject(Index); Delete(Index); InsertObject(Index, S, o); }
        protected internal virtual object GetObject(int Index) { return null; }
        protected internal virtual void PutObject(int Index, object AObject) { }
        protected internal virtual int GetCount() { return 0; }
        protected internal virtual int GetCapacity() { return GetCount(); }
        protected internal virtual void SetCapacity(int NewCapacity) { }
        protected internal virtual void SetUpdateState(bool Updating) { }
        public virtual void Clear() { }
        public virtual void Delete(int Index) { }
        public virtual void Insert(int Index, string S) { }

        [global::System.ComponentModel.Browsable(false)] public int Count { get { return GetCount(); } }
        [global::System.ComponentModel.Browsable(false)] public int Capacity { get { return GetCapacity(); } set { SetCapacity(value); } }
        public string this[int Index] { get { return Get(Index); } set { Put(Index, value); } }
        public string get_Strings(int Index) { return Get(Index); }
        public void set_Strings(int Index, string Value) { Put(Index, Value); }
        public object get_Objects(int Index) { return GetObject(Index); }
        public void set_Objects(int Index, object Value) { PutObject(Index, Value); }
        [global::System.ComponentModel.Browsable(false)] public int UpdateCount { get { return FUpdateCount; } }
        [global::System.ComponentModel.Browsable(false)] public char Delimiter { get { return FDelimiter; } set { FDelimiter = value; } }
        [global::System.ComponentModel.Browsable(false)] public char QuoteChar { get { return FQuoteChar; } set { FQuoteChar = value; } }
        [global::System.ComponentModel.Browsable(false)] public char NameValueSeparator { get { return FNameValueSeparator; } set { FNameValueSeparator = value; } }

        public virtual int Add(string S) { int r = GetCount(); Insert(r, S); return r; }
        public virtual int AddObject(string S, object AObject) { int r = Add(S); PutObject(r, AObject); return r; }
        public void Append(string S) { Add(S); }
        public virtual void AddStrings(TStrings Strings)
        {
            BeginUpdate();
            try { for (int i = 0; i < Strings.Count; i++) AddObject(Strings.Get(i), Strings.GetObject(i)); }
            finally { EndUpdate(); }
        }
        public virtual void InsertObject(int Index, string S, object AObject) { Insert(Index, S); PutObject(Index, AObject); }
        public virtual void Exchange(int Index1, int Index2)
        {
            BeginUpdate();
            try
            {
                string s = Get(Index1); object o = GetObject(Index1);
                Put(Index1, Get(Index2)); PutObject(Index1, GetObject(Index2));
                Put(Index2, s); PutObject(Index2, o);
            }
            finally { EndUpdate(); }
        }
        public virtual void Move(int CurIndex, int NewIndex)
        {
            if (CurIndex == NewIndex) return;
            BeginUpdate();
            try { string s = Get(CurIndex); object o = GetObject(CurIndex); Delete(CurIndex); InsertObject(NewIndex, s, o); }
            finally { EndUpdate(); }
        }
        /// <summary>The index of S (case-insensitive, as Delphi's AnsiCompareText), or -1.</summary>
        public virtual int IndexOf(string S) { for (int i = 0; i < GetCount(); i++) if (CompareStrings(Get(i), S) == 0) return i; return -1; }
        public virtual int IndexOfObject(object AObject) { for (int i = 0; i < GetCount(); i++) if (GetObject(i) == AObject) return i; return -1; }
        public virtual int IndexOfName(string Name)
        {
            for (int i = 0; i < GetCount(); i++)
            {
                string s = Get(i); int p = s.IndexOf(FNameValueSeparator);
                if (p >= 0 && CompareStrings(s.Substring(0, p), Name) == 0) return i;
            }
            return -1;
        }
        protected internal virtual int CompareStrings(string S1, string S2) { return string.Compare(S1, S2, global::System.StringComparison.CurrentCultureIgnoreCase); }
        public string get_Names(int Index) { return ExtractName(Get(Index)); }
        public string ExtractName(string S) { int p = S.IndexOf(FNameValueSeparator); return p >= 0 ? S.Substring(0, p) : ""; }
        public string get_Values(string Name) { int i = IndexOfName(Name); return i >= 0 ? Get(i).Substring(Name.Length + 1) : ""; }
        /// <summary>Sets Name's value; an empty value deletes the entry.</summary>
        public void set_Values(string Name, string Value)
        {
            int i = IndexOfName(Name);
            if (!string.IsNullOrEmpty(Value)) { if (i < 0) i = Add(""); Put(i, Name + FNameValueSeparator + Value); }
            else if (i >= 0) Delete(i);
        }
        public string get_ValueFromIndex(int Index) { string s = Get(Index); int p = s.IndexOf(FNameValueSeparator); return p >= 0 ? s.Substring(p + 1) : ""; }
        public void set_ValueFromIndex(int Index, string Value)
        {
            if (!string.IsNullOrEmpty(Value)) { if (Index < 0) Index = Add(""); Put(Index, get_Names(Index) + FNameValueSeparator + Value); }
            else if (Index >= 0) Delete(Index);
        }

        /// <summary>The lines joined by CR LF, each ending with one.</summary>
        [global::System.ComponentModel.Browsable(false)] public virtual string Text { get { return GetTextStr(); } set { SetTextStr(value); } }
        protected internal virtual string GetTextStr()
        {
            global::System.Text.StringBuilder b = new global::System.Text.StringBuilder();
            for (int i = 0; i < GetCount(); i++) b.Append(Get(i)).Append("\r\n");
            return b.ToString();
        }
        /// <summary>Splits at CR LF, CR or LF; a last line without an ending counts.</summary>
        protected internal virtual void SetTextStr(string Value)
        {
            BeginUpdate();
            try
            {
                Clear();
                if (string.IsNullOrEmpty(Value)) return;
                int start = 0, i = 0;
                while (i < Value.Length)
                {
                    char c = Value[i];
                    if (c == '\r' || c == '\n')
                    {
                        Add(Value.Substring(start, i - start));
                        if (c == '\r' && i + 1 < Value.Length && Value[i + 1] == '\n') i++;
                        start = i + 1;
                    }
                    i++;
                }
                if (start < Value.Length) Add(Value.Substring(start));
            }
            finally { EndUpdate(); }
        }
        /// <summary>Comma-separated; an item with a space, comma, quote or control character is quoted (quotes doubled).</summary>
        [global::System.ComponentModel.Browsable(false)] public string CommaText
        {
            get { char d = FDelimiter, q = FQuoteChar; FDelimiter = ','; FQuoteChar = '"'; try { return DelimitedText; } finally { FDelimiter = d; FQuoteChar = q; } }
            set { char d = FDelimiter, q = FQuoteChar; FDelimiter = ','; FQuoteChar = '"'; try { DelimitedText = value; } finally { FDelimiter = d; FQuoteChar = q; } }
        }
        [global::System.ComponentModel.Browsable(false)] public string DelimitedText
        {
            get
            {
                int n = GetCount();
                if (n == 1 && Get(0) == "") return new string(FQuoteChar, 2);
                global::System.Text.StringBuilder b = new global::System.Text.StringBuilder();
                for (int i = 0; i < n; i++)
                {
                    string s = Get(i);
                    bool quote = false;
                    foreach (char c in s) if (c <= ' ' || c == FQuoteChar || c == FDelimiter) { quote = true; break; }
                    if (i > 0) b.Append(FDelimiter);
                    if (quote) b.Append(FQuoteChar).Append(s.Replace(FQuoteChar.ToString(), new string(FQuoteChar, 2))).Append(FQuoteChar);
                    else b.Append(s);
                }
                return b.ToString();
            }
            set
            {
                BeginUpdate();
                try
                {
                    Clear();
                    string v = value ?? "";
                    int p = 0;
                    while (p < v.Length && v[p] > '\0' && v[p] <= ' ') p++;
                    while (p < v.Length)
                    {
                        string s;
                        if (v[p] == FQuoteChar)
                        {
                            global::System.Text.StringBuilder b = new global::System.Text.StringBuilder();
                            p++;
                            while (p < v.Length)
                            {
                                if (v[p] == FQuoteChar) { if (p + 1 < v.Length && v[p + 1] == FQuoteChar) { b.Append(FQuoteChar); p += 2; continue; } p++; break; }
                                b.Append(v[p]); p++;
                            }
                            s = b.ToString();
                        }
                        else
                        {
                            int st = p;
                            while (p < v.Length && v[p] > ' ' && v[p] != FDelimiter) p++;
                            s = v.Substring(st, p - st);
                        }
                        Add(s);
                        while (p < v.Length && v[p] > '\0' && v[p] <= ' ') p++;
                        if (p < v.Length && v[p] == FDelimiter)
                        {
                            int p1 = p; p++;
                            while (p < v.Length && v[p] > '\0' && v[p] <= ' ') p++;
                            if (p >= v.Length && p1 < v.Length) Add("");
                        }
                    }
                }
                finally { EndUpdate(); }
            }
        }

        public void BeginUpdate() { if (FUpdateCount == 0) SetUpdateState(true); FUpdateCount++; }
        public void EndUpdate() { FUpdateCount--; if (FUpdateCount == 0) SetUpdateState(false); }
        public override void Assign(global::System.MarshalByRefObject Source)
        {
            TStrings s = Source as TStrings;
            if (s == null) { base.Assign(Source); return; }
            BeginUpdate();
            try { Clear(); FDelimiter = s.FDelimiter; FQuoteChar = s.FQuoteChar; FNameValueSeparator = s.FNameValueSeparator; AddStrings(s); }
            finally { EndUpdate(); }
        }
        public bool Equals(TStrings Strings)
        {
            if (Strings == null || Strings.Count != Count) return false;
            for (int i = 0; i < Count; i++) if (Get(i) != Strings.Get(i)) return false;
            return true;
        }
        public string[] ToStringArray() { string[] r = new string[Count]; for (int i = 0; i < r.Length; i++) r[i] = Get(i); return r; }
        public virtual void LoadFromFile(string FileName) { SetTextStr(global::System.IO.File.ReadAllText(FileName, global::System.Text.Encoding.Default)); }
        public virtual void SaveToFile(string FileName) { global::System.IO.File.WriteAllText(FileName, GetTextStr(), global::System.Text.Encoding.Default); }
        public virtual void LoadFromStream(TStream Stream)
        {
            byte[] b = new byte[Stream.Size - Stream.Position];
            Stream.ReadBuffer(b, b.Length);
            SetTextStr(global::System.Text.Encoding.Default.GetString(b));
        }
        public virtual void SaveToStream(TStream Stream) { byte[] b = global::System.Text.Encoding.Default.GetBytes(GetTextStr()); Stream.WriteBuffer(b, b.Length); }
        public global::System.Collections.IEnumerator GetEnumerator() { return ToStringArray().GetEnumerator(); }
    }

    /// <summary>One entry of a TStringList.</summary>
    public partial struct TStringItem
    {
        public string FString;
        public object FObject;
    }

    /// <summary>Delphi's TStringList: strings kept in an array, optionally sorted (duplicates by Duplicates), OnChange/OnChanging.</summary>
    public partial class TStringList : TStrings
    {
        private readonly global::System.Collections.Generic.List<TStringItem> FList = new global::System.Collections.Generic.List<TStringItem>();
        private bool FSorted, FCaseSensitive, FUpdating;
        private TDuplicates FDuplicates;
        public TNotifyEvent OnChange;
        public TNotifyEvent OnChanging;
        public TStringList() { }
        /// <summary>
        /// OwnsObjects is ignored in this stub, so deleting or clearing an entry never frees its
        /// object. When it is true, Delphi's TStringList frees the objects of the entries it
        /// removes.
        /// </summary>
        public TStringList(bool OwnsObjects) { }

        protected internal override string Get(int Index) { CheckIndex(Index); return FList[Index].FString; }
        protected internal override object GetObject(int Index) { CheckIndex(Index); return FList[Index].FObject; }
        protected internal override int GetCount() { return FList.Count; }
        protected internal override int GetCapacity() { return FList.Capacity; }
        protected internal override void SetCapacity(int NewCapacity) { if (NewCapacity >= FList.Count) FList.Capacity = NewCapacity; }
        protected internal override void Put(int Index, string S)
        {
            if (FSorted) throw new EStringListError("Operation not allowed on sorted list");
            CheckIndex(Index);
            Changing();
            TStringItem it = FList[Index]; it.FString = S; FList[Index] = it;
            Changed();
        }
        protected internal override void PutObject(int Index, object AObject)
        {
            CheckIndex(Index);
            Changing();
            TStringItem it = FList[Index]; it.FObject = AObject; FList[Index] = it;
            Changed();
        }
        /// <summary>
        /// FUpdating is set before Changing runs, so in this stub the first BeginUpdate raises no
        /// OnChanging. Delphi's TStringList fires OnChanging there, because its update count is
        /// still zero at that point. Both fire OnChange at the last EndUpdate.
        /// </summary>
        protected internal override void SetUpdateState(bool Updating) { FUpdating = Updating; if (Updating) Changing(); else Changed(); }
        protected internal virtual void Changed() { if (!FUpdating && OnChange != null) OnChange(this); }
        protected internal virtual void Changing() { if (!FUpdating && OnChanging != null) OnChanging(this); }

        [global::System.ComponentModel.Browsable(false)] public bool Sorted { get { return FSorted; } set { if (FSorted != value) { if (value) Sort(); FSorted = value; } } }
        [global::System.ComponentModel.Browsable(false)] public bool CaseSensitive { get { return FCaseSensitive; } set { if (FCaseSensitive != value) { FCaseSensitive = value; if (FSorted) Sort(); } } }
        [global::System.ComponentModel.Browsable(false)] public TDuplicates Duplicates { get { return FDuplicates; } set { FDuplicates = value; } }

        public override int Add(string S) { return AddObject(S, null); }
        /// <summary>Adds S; in a sorted list at its place, where a duplicate is ignored, accepted or an error as Duplicates says.</summary>
        public override int AddObject(string S, object AObject)
        {
            int Result;
            if (!FSorted) Result = FList.Count;
            else if (Find(S, out Result))
            {
                switch (FDuplicates)
                {
                    case TDuplicates.dupIgnore: return Result;
                    case TDuplicates.dupError: throw new EStringListError("String list does not allow duplicates");
                }
            }
            InsertItem(Result, S, AObject);
            return Result;
        }
        public override void Insert(int Index, string S) { InsertObject(Index, S, null); }
        public override void InsertObject(int Index, string S, object AObject)
        {
            if (FSorted) throw new EStringListError("Operation not allowed on sorted list");
            if (Index < 0 || Index > FList.Count) throw new EStringListError(string.Format("List index out of bounds ({0})", Index));
            InsertItem(Index, S, AObject);
        }
        protected internal virtual void InsertItem(int Index, string S, object AObject)
        {
            Changing();
            TStringItem it; it.FString = S; it.FObject = AObject;
            FList.Insert(Index, it);
            Changed();
        }
        public override void Delete(int Index) { CheckIndex(Index); Changing(); FList.RemoveAt(Index); Changed(); }
        public override void Clear() { if (FList.Count == 0) return; Changing(); FList.Clear(); Changed(); }
        public override void Exchange(int Index1, int Index2)
        {
            CheckIndex(Index1); CheckIndex(Index2);
            Changing();
            TStringItem t = FList[Index1]; FList[Index1] = FList[Index2]; FList[Index2] = t;
            Changed();
        }
        public override int IndexOf(string S)
        {
            if (!FSorted) return base.IndexOf(S);
            int r; return Find(S, out r) ? r : -1;
        }
        protected internal override int CompareStrings(string S1, string S2)
        {
            return FCaseSensitive ? string.Compare(S1, S2, global::System.StringComparison.CurrentCulture) : string.Compare(S1, S2, global::System.StringComparison.CurrentCultureIgnoreCase);
        }
        /// <summary>Binary search of a sorted list: true when S is there; Index is where it is or would go.</summary>
        public virtual bool Find(string S, out int Index)
        {
            bool Result = false;
            int L = 0, H = FList.Count - 1;
            while (L <= H)
            {
                int I = (L + H) >> 1;
                int C = CompareStrings(FList[I].FString, S);
                if (C < 0) L = I + 1;
                else
                {
                    H = I - 1;
                    if (C == 0) { Result = true; if (FDuplicates != TDuplicates.dupAccept) L = I; }
                }
            }
            Index = L;
            return Result;
        }
        public virtual void Sort() { CustomSort((List, I1, I2) => List.CompareStrings(List.FList[I1].FString, List.FList[I2].FString)); }
        public virtual void CustomSort(TStringListSortCompare Compare)
        {
            if (FSorted || FList.Count <= 1) return;
            Changing();
            QuickSort(0, FList.Count - 1, Compare);
            Changed();
        }
        private void QuickSort(int L, int R, TStringListSortCompare SCompare)
        {
            int I, J, P;
            do
            {
                I = L; J = R; P = (L + R) >> 1;
                do
                {
                    while (SCompare(this, I, P) < 0) I++;
                    while (SCompare(this, J, P) > 0) J--;
                    if (I <= J)
                    {
                        if (I != J) { TStringItem t = FList[I]; FList[I] = FList[J]; FList[J] = t; }
                        if (P == I) P = J; else if (P == J) P = I;
                        I++; J--;
                    }
                } while (I <= J);
                if (L < J) QuickSort(L, J, SCompare);
                L = I;
            } while (I < R);
        }
        private void CheckIndex(int Index) { if (Index < 0 || Index >= FList.Count) throw new EStringListError(string.Format("List index out of bounds ({0})", Index)); }
    }

    /// <summary>Delphi's TStream: Read/Write/Seek over bytes, with the typed overloads and ReadBuffer/WriteBuffer that raise on short transfers.</summary>
    public partial class TStream : global::System.MarshalByRefObject
    {
        public virtual int Read(ref byte[] Buffer, int Offset, int Count) { throw new EStreamError("Read not supported"); }
        public virtual int Write(byte[] Buffer, int Offset, int Count) { throw new EStreamError("Write not supported"); }
        public virtual long Seek(long Offset, TSeekOrigin Origin) { throw new EStreamError("Seek not supported"); }
        public long Seek(int Offset, ushort Origin) { return Seek((long)Offset, (TSeekOrigin)Origin); }
        protected internal virtual void SetSize(long NewSize) { }
        public long Position { get { return Seek(0L, TSeekOrigin.soCurrent); } set { Seek(value, TSeekOrigin.soBeginning); } }
        public virtual long Size
        {
            get { long p = Seek(0L, TSeekOrigin.soCurrent); long r = Seek(0L, TSeekOrigin.soEnd); Seek(p, TSeekOrigin.soBeginning); return r; }
            set { SetSize(value); }
        }

        public virtual int Read(ref byte[] Buffer, int Count) { return Read(ref Buffer, 0, Count); }
        public virtual int Write(byte[] Buffer, int Count) { return Write(Buffer, 0, Count); }
        private int ReadN(int n, out byte[] b) { b = new byte[n]; return Read(ref b, 0, n); }
        public virtual int Read(ref byte Buffer) { byte[] b; int r = ReadN(1, out b); if (r == 1) Buffer = b[0]; return r; }
        public virtual int Read(ref sbyte Buffer) { byte[] b; int r = ReadN(1, out b); if (r == 1) Buffer = (sbyte)b[0]; return r; }
        public virtual int Read(ref bool Buffer) { byte[] b; int r = ReadN(1, out b); if (r == 1) Buffer = b[0] != 0; return r; }
        public virtual int Read(ref global::Borland.Delphi.System.AnsiChar Buffer) { byte[] b; int r = ReadN(1, out b); if (r == 1) Buffer = (global::Borland.Delphi.System.AnsiChar)b[0]; return r; }
        public virtual int Read(ref char Buffer) { byte[] b; int r = ReadN(2, out b); if (r == 2) Buffer = global::System.BitConverter.ToChar(b, 0); return r; }
        public virtual int Read(ref short Buffer) { byte[] b; int r = ReadN(2, out b); if (r == 2) Buffer = global::System.BitConverter.ToInt16(b, 0); return r; }
        public virtual int Read(ref ushort Buffer) { byte[] b; int r = ReadN(2, out b); if (r == 2) Buffer = global::System.BitConverter.ToUInt16(b, 0); return r; }
        public virtual int Read(ref int Buffer) { byte[] b; int r = ReadN(4, out b); if (r == 4) Buffer = global::System.BitConverter.ToInt32(b, 0); return r; }
        public virtual int Read(ref uint Buffer) { byte[] b; int r = ReadN(4, out b); if (r == 4) Buffer = global::System.BitConverter.ToUInt32(b, 0); return r; }
        public virtual int Read(ref long Buffer) { byte[] b; int r = ReadN(8, out b); if (r == 8) Buffer = global::System.BitConverter.ToInt64(b, 0); return r; }
        public virtual int Read(ref ulong Buffer) { byte[] b; int r = ReadN(8, out b); if (r == 8) Buffer = global::System.BitConverter.ToUInt64(b, 0); return r; }
        public virtual int Read(ref float Buffer) { byte[] b; int r = ReadN(4, out b); if (r == 4) Buffer = global::System.BitConverter.ToSingle(b, 0); return r; }
        public virtual int Read(ref double Buffer) { byte[] b; int r = ReadN(8, out b); if (r == 8) Buffer = global::System.BitConverter.ToDouble(b, 0); return r; }
        public virtual int Write(byte Buffer) { return Write(new byte[] { Buffer }, 0, 1); }
        public virtual int Write(sbyte Buffer) { return Write(new byte[] { (byte)Buffer }, 0, 1); }
        public virtual int Write(bool Buffer) { return Write(new byte[] { (byte)(Buffer ? 1 : 0) }, 0, 1); }
        public virtual int Write(global::Borland.Delphi.System.AnsiChar Buffer) { return Write(new byte[] { (byte)Buffer }, 0, 1); }
        public virtual int Write(char Buffer) { return Write(global::System.BitConverter.GetBytes(Buffer), 0, 2); }
        public virtual int Write(short Buffer) { return Write(global::System.BitConverter.GetBytes(Buffer), 0, 2); }
        public virtual int Write(ushort Buffer) { return Write(global::System.BitConverter.GetBytes(Buffer), 0, 2); }
        public virtual int Write(int Buffer) { return Write(global::System.BitConverter.GetBytes(Buffer), 0, 4); }
        public virtual int Write(uint Buffer) { return Write(global::System.BitConverter.GetBytes(Buffer), 0, 4); }
        public virtual int Write(long Buffer) { return Write(global::System.BitConverter.GetBytes(Buffer), 0, 8); }
        public virtual int Write(ulong Buffer) { return Write(global::System.BitConverter.GetBytes(Buffer), 0, 8); }
        public virtual int Write(float Buffer) { return Write(global::System.BitConverter.GetBytes(Buffer), 0, 4); }
        public virtual int Write(double Buffer) { return Write(global::System.BitConverter.GetBytes(Buffer), 0, 8); }

        private static void Need(int got, int want) { if (got != want) throw new EReadError("Stream read error"); }
        private static void Wrote(int put, int want) { if (put != want) throw new EWriteError("Stream write error"); }
        public void ReadBuffer(ref byte[] Buffer, int Count) { Need(Count == 0 ? 0 : Read(ref Buffer, 0, Count), Count); }
        public void ReadBuffer(byte[] Buffer, int Count) { Need(Count == 0 ? 0 : Read(ref Buffer, 0, Count), Count); }
        public void ReadBuffer(byte[] Buffer, int Offset, int Count) { Need(Count == 0 ? 0 : Read(ref Buffer, Offset, Count), Count); }
        public void ReadBuffer(ref byte Buffer, int Count) { Need(Read(ref Buffer), Count); }
        public void ReadBuffer(ref sbyte Buffer, int Count) { Need(Read(ref Buffer), Count); }
        public void ReadBuffer(ref bool Buffer, int Count) { Need(Read(ref Buffer), Count); }
        public void ReadBuffer(ref char Buffer, int Count) { Need(Read(ref Buffer), Count); }
        public void ReadBuffer(ref short Buffer, int Count) { Need(Read(ref Buffer), Count); }
        public void ReadBuffer(ref ushort Buffer, int Count) { Need(Read(ref Buffer), Count); }
        public void ReadBuffer(ref int Buffer, int Count) { Need(Read(ref Buffer, Count), Count); }
        public void ReadBuffer(ref uint Buffer, int Count) { Need(Read(ref Buffer), Count); }
        public void ReadBuffer(ref long Buffer, int Count) { Need(Read(ref Buffer), Count); }
        public void ReadBuffer(ref ulong Buffer, int Count) { Need(Read(ref Buffer), Count); }
        public void ReadBuffer(ref float Buffer, int Count) { Need(Read(ref Buffer), Count); }
        public void ReadBuffer(ref double Buffer, int Count) { Need(Read(ref Buffer), Count); }
        public void WriteBuffer(byte[] Buffer, int Count) { Wrote(Count == 0 ? 0 : Write(Buffer, 0, Count), Count); }
        public void WriteBuffer(byte[] Buffer, int Offset, int Count) { Wrote(Count == 0 ? 0 : Write(Buffer, Offset, Count), Count); }
        public void WriteBuffer(byte Buffer, int Count) { Wrote(Write(Buffer), Count); }
        public void WriteBuffer(sbyte Buffer, int Count) { Wrote(Write(Buffer), Count); }
        public void WriteBuffer(bool Buffer, int Count) { Wrote(Write(Buffer), Count); }
        public void WriteBuffer(char Buffer, int Count) { Wrote(Write(Buffer), Count); }
        public void WriteBuffer(short Buffer, int Count) { Wrote(Write(Buffer), Count); }
        public void WriteBuffer(ushort Buffer, int Count) { Wrote(Write(Buffer), Count); }
        public void WriteBuffer(int Buffer, int Count) { Wrote(Write(Buffer), Count); }
        public void WriteBuffer(uint Buffer, int Count) { Wrote(Write(Buffer), Count); }
        public void WriteBuffer(long Buffer, int Count) { Wrote(Write(Buffer), Count); }
        public void WriteBuffer(ulong Buffer, int Count) { Wrote(Write(Buffer), Count); }
        public void WriteBuffer(float Buffer, int Count) { Wrote(Write(Buffer), Count); }
        public void WriteBuffer(double Buffer, int Count) { Wrote(Write(Buffer), Count); }
        /// <summary>Copies Count bytes from Source (all of it from the start when Count is 0).</summary>
        public long CopyFrom(TStream Source, long Count)
        {
            if (Count == 0) { Source.Position = 0; Count = Source.Size; }
            long Result = Count;
            byte[] buf = new byte[(int)global::System.Math.Min(Count, 0xF000)];
            while (Count != 0)
            {
                int n = (int)global::System.Math.Min(Count, buf.Length);
                Source.ReadBuffer(buf, n);
                WriteBuffer(buf, n);
                Count -= n;
            }
            return Result;
        }
        public void Free() { global::System.IDisposable d = this as global::System.IDisposable; if (d != null) d.Dispose(); }
    }

    /// <summary>A stream over a growable byte array.</summary>
    public partial class TMemoryStream : TStream
    {
        private byte[] FMemory = new byte[0];
        private long FSize, FPosition;
        public TMemoryStream() { }
        public byte[] Memory { get { return FMemory; } }
        public override int Read(ref byte[] Buffer, int Offset, int Count)
        {
            if (FPosition < 0 || Count <= 0) return 0;
            long n = global::System.Math.Min(FSize - FPosition, Count);
            if (n <= 0) return 0;
            global::System.Array.Copy(FMemory, FPosition, Buffer, Offset, n);
            FPosition += n;
            return (int)n;
        }
        public override int Write(byte[] Buffer, int Offset, int Count)
        {
            if (FPosition < 0 || Count <= 0) return 0;
            long end = FPosition + Count;
            if (end > FMemory.LongLength) SetCapacity(global::System.Math.Max(end, FMemory.LongLength + FMemory.LongLength / 4));
            global::System.Array.Copy(Buffer, Offset, FMemory, FPosition, Count);
            if (end > FSize) FSize = end;
            FPosition = end;
            return Count;
        }
        public override long Seek(long Offset, TSeekOrigin Origin)
        {
            switch (Origin)
            {
                case TSeekOrigin.soBeginning: FPosition = Offset; break;
                case TSeekOrigin.soCurrent: FPosition += Offset; break;
                case TSeekOrigin.soEnd: FPosition = FSize + Offset; break;
            }
            return FPosition;
        }
        protected internal override void SetSize(long NewSize)
        {
            long old = FPosition;
            SetCapacity(NewSize);
            FSize = NewSize;
            if (old > NewSize) Seek(0L, TSeekOrigin.soEnd);
        }
        public override long Size { get { return FSize; } set { SetSize(value); } }
        private void SetCapacity(long NewCapacity) { if (NewCapacity > FMemory.LongLength) global::System.Array.Resize(ref FMemory, (int)NewCapacity); }
        public void Clear() { FMemory = new byte[0]; FSize = 0; FPosition = 0; }
        public void LoadFromStream(TStream Stream)
        {
            Stream.Position = 0;
            long count = Stream.Size;
            SetSize(count);
            if (count != 0) Stream.ReadBuffer(FMemory, (int)count);
            FPosition = 0;
        }
        public void SaveToStream(TStream Stream) { if (FSize != 0) Stream.WriteBuffer(FMemory, (int)FSize); }
        public void LoadFromFile(string FileName) { byte[] b = global::System.IO.File.ReadAllBytes(FileName); FMemory = b; FSize = b.Length; FPosition = 0; }
        public void SaveToFile(string FileName) { byte[] b = new byte[FSize]; global::System.Array.Copy(FMemory, b, FSize); global::System.IO.File.WriteAllBytes(FileName, b); }
    }

    /// <summary>A stream over a file (System.IO.FileStream), opened as Delphi's fmXxx mode says.</summary>
    public partial class TFileStream : TStream, global::System.IDisposable
    {
        private global::System.IO.FileStream FStream;
        private readonly string FFileName;
        public TFileStream(string AFileName, int Mode) : this(AFileName, Mode, 0) { }
        public TFileStream(string AFileName, int Mode, uint Rights)
        {
            FFileName = AFileName;
            global::System.IO.FileShare share;
            switch (Mode & 0xF0)
            {
                case 0x10: share = global::System.IO.FileShare.None; break;
                case 0x20: share = global::System.IO.FileShare.Read; break;
                case 0x30: share = global::System.IO.FileShare.Write; break;
                case 0x40: share = global::System.IO.FileShare.ReadWrite; break;
                default: share = global::System.IO.FileShare.Read; break;
            }
            try
            {
                if ((Mode & 0xFF00) == Unit.fmCreate)
                    FStream = new global::System.IO.FileStream(AFileName, global::System.IO.FileMode.Create, global::System.IO.FileAccess.ReadWrite, share);
                else
                {
                    global::System.IO.FileAccess access = (Mode & 3) == 1 ? global::System.IO.FileAccess.Write : (Mode & 3) == 2 ? global::System.IO.FileAccess.ReadWrite : global::System.IO.FileAccess.Read;
                    FStream = new global::System.IO.FileStream(AFileName, global::System.IO.FileMode.Open, access, share);
                }
            }
            catch (global::System.Exception e)
            {
                if ((Mode & 0xFF00) == Unit.fmCreate) throw new EFCreateError(string.Format("Cannot create file \"{0}\". {1}", AFileName, e.Message));
                throw new EFOpenError(string.Format("Cannot open file \"{0}\". {1}", AFileName, e.Message));
            }
        }
        public string FileName { get { return FFileName; } }
        public global::System.IntPtr Handle { get { return FStream.SafeFileHandle.DangerousGetHandle(); } }
        public override int Read(ref byte[] Buffer, int Offset, int Count) { return FStream.Read(Buffer, Offset, Count); }
        public override int Write(byte[] Buffer, int Offset, int Count) { FStream.Write(Buffer, Offset, Count); return Count; }
        public override long Seek(long Offset, TSeekOrigin Origin) { return FStream.Seek(Offset, (global::System.IO.SeekOrigin)(int)Origin); }
        protected internal override void SetSize(long NewSize) { FStream.SetLength(NewSize); }
        public void Dispose() { if (FStream != null) { FStream.Dispose(); FStream = null; } }
        public void Destroy() { Dispose(); }
    }

    /// <summary>A stream over a string's characters (read and written through the system ANSI code page).</summary>
    public partial class TStringStream : TStream
    {
        private readonly TMemoryStream FData = new TMemoryStream();
        public TStringStream() { }
        public TStringStream(string AString) { WriteString(AString ?? ""); FData.Position = 0; }
        public string DataString { get { byte[] b = new byte[FData.Size]; global::System.Array.Copy(FData.Memory, b, b.Length); return global::System.Text.Encoding.Default.GetString(b); } }
        public override int Read(ref byte[] Buffer, int Offset, int Count) { return FData.Read(ref Buffer, Offset, Count); }
        public override int Write(byte[] Buffer, int Offset, int Count) { return FData.Write(Buffer, Offset, Count); }
        public override long Seek(long Offset, TSeekOrigin Origin) { return FData.Seek(Offset, Origin); }
        protected internal override void SetSize(long NewSize) { FData.Size = NewSize; }
        public string ReadString(int Count) { byte[] b = new byte[Count]; int n = Read(ref b, 0, Count); return global::System.Text.Encoding.Default.GetString(b, 0, n); }
        public void WriteString(string AString) { byte[] b = global::System.Text.Encoding.Default.GetBytes(AString); Write(b, 0, b.Length); }
    }

    /// <summary>Delphi's TCollectionItem: an item that belongs to a TCollection, with an index and an ID.</summary>
    public partial class TCollectionItem : TPersistent
    {
        private TCollection FCollection;
        private int FID;
        public TCollectionItem() { }
        public TCollectionItem(TCollection Collection) { SetCollection(Collection); }
        [global::System.ComponentModel.Browsable(false)] public TCollection Collection { get { return FCollection; } set { SetCollection(value); } }
        protected internal virtual void SetCollection(TCollection Value)
        {
            if (FCollection == Value) return;
            if (FCollection != null) FCollection.RemoveItem(this);
            if (Value != null) Value.InsertItem(this);
        }
        internal void SetCollectionField(TCollection c, int id) { FCollection = c; if (id >= 0) FID = id; }
        [global::System.ComponentModel.Browsable(false)] public int ID { get { return FID; } }
        [global::System.ComponentModel.Browsable(false)] public int Index { get { return FCollection == null ? -1 : FCollection.IndexOfItem(this); } set { SetIndex(value); } }
        protected internal virtual void SetIndex(int Value) { int cur = Index; if (cur >= 0 && cur != Value) { FCollection.MoveItem(cur, Value); Changed(true); } }
        [global::System.ComponentModel.Browsable(false)] public string DisplayName { get { return GetDisplayName(); } set { SetDisplayName(value); } }
        protected internal virtual string GetDisplayName() { return GetType().Name; }
        protected internal virtual void SetDisplayName(string Value) { Changed(false); }
        protected internal virtual void Changed(bool AllItems) { if (FCollection != null && FCollection.UpdateCount == 0) FCollection.CallUpdate(AllItems ? null : this); }
        protected internal override global::System.MarshalByRefObject GetOwner() { return FCollection; }
        public override string GetNamePath() { return FCollection == null ? GetType().Name : string.Format("{0}[{1}]", FCollection.GetNamePath(), Index); }
        public override void Destroy() { SetCollection(null); }
    }

    /// <summary>Delphi's TCollection: items of one class, made by Add/Insert, kept in order, Update called on changes.</summary>
    public partial class TCollection : TPersistent
    {
        private readonly global::System.Collections.Generic.List<TCollectionItem> FItems = new global::System.Collections.Generic.List<TCollectionItem>();
        private readonly global::Borland.Delphi.System.TClass FItemClass;
        private int FNextID, FUpdateCount;
        public TCollection() { }
        public TCollection(global::Borland.Delphi.System.TClass ItemClass) { FItemClass = ItemClass; }
        public TCollection(global::System.Type ItemClass) { FItemClass = global::Borland.Delphi.System.TClass.Of(ItemClass); }
        public global::Borland.Delphi.System.TClass ItemClass { get { return FItemClass; } }
        public int Count { get { return FItems.Count; } }
        public int UpdateCount { get { return FUpdateCount; } }
        public TCollectionItem this[int Index] { get { return get_Items(Index); } set { set_Items(Index, value); } }
        public TCollectionItem get_Items(int Index) { if (Index < 0 || Index >= FItems.Count) TList.Error("List index out of bounds ({0})", Index); return FItems[Index]; }
        public void set_Items(int Index, TCollectionItem Value) { get_Items(Index).Assign(Value); }
        protected internal TCollectionItem GetItem(int Index) { return get_Items(Index); }
        protected internal void SetItem(int Index, TCollectionItem Value) { set_Items(Index, Value); }
        /// <summary>Makes a new item of ItemClass (through its metaclass) at the end.</summary>
        public TCollectionItem Add()
        {
            object o = FItemClass != null ? FItemClass.__n44d8890f883820620ec58307(this) : null;
            TCollectionItem item = o as TCollectionItem;
            if (item == null) throw new EInvalidOperation("Collection item class cannot be created");
            if (item.Collection != this) item.Collection = this;
            Added(item);
            return item;
        }
        public TCollectionItem Insert(int Index) { TCollectionItem item = Add(); item.Index = Index; return item; }
        /// <summary>Frees the item at Index (its Destroy takes it out of the collection).</summary>
        public void Delete(int Index) { Notify(get_Items(Index), TCollectionNotification.cnDeleting); FItems[Index].Free(); }
        public void Clear()
        {
            if (FItems.Count == 0) return;
            BeginUpdate();
            // Items are only taken out here, and their Destroy never runs. Delphi's
            // TCollection.Clear frees each item, last first.
            try { while (FItems.Count > 0) { TCollectionItem it = FItems[FItems.Count - 1]; RemoveItem(it); } }
            finally { EndUpdate(); }
        }
        public TCollectionItem FindItemID(int ID) { foreach (TCollectionItem it in FItems) if (it.ID == ID) return it; return null; }
        internal int IndexOfItem(TCollectionItem Item) { return FItems.IndexOf(Item); }
        internal void MoveItem(int CurIndex, int NewIndex)
        {
            // An out-of-range target is clamped to the first or last place in this stub. In Delphi
            // the item list's Move raises EListError for it, so setting Index past the end fails
            // there.
            if (NewIndex < 0) NewIndex = 0;
            if (NewIndex >= FItems.Count) NewIndex = FItems.Count - 1;
            TCollectionItem it = FItems[CurIndex]; FItems.RemoveAt(CurIndex); FItems.Insert(NewIndex, it);
        }
        internal void InsertItem(TCollectionItem Item)
        {
            // This stub does not check that Item is of ItemClass, while Delphi's InsertItem raises
            // for an item of another class.
            FItems.Add(Item);
            Item.SetCollectionField(this, FNextID++);
            Notify(Item, TCollectionNotification.cnAdded);
            Changed();
        }
        internal void RemoveItem(TCollectionItem Item)
        {
            Notify(Item, TCollectionNotification.cnExtracting);
            FItems.Remove(Item);
            Item.SetCollectionField(null, -1);
            Changed();
        }
        protected internal virtual void Added(TCollectionItem Item) { }
        protected internal virtual void Notify(TCollectionItem Item, TCollectionNotification Action) { }
        public virtual void BeginUpdate() { FUpdateCount++; }
        public virtual void EndUpdate() { FUpdateCount--; Changed(); }
        protected internal void Changed() { if (FUpdateCount == 0) CallUpdate(null); }
        internal void CallUpdate(TCollectionItem Item) { Update(Item); }
        /// <summary>Called after a change: Item is the item changed, or null when more did.</summary>
        protected internal virtual void Update(TCollectionItem Item) { }
        public override void Assign(global::System.MarshalByRefObject Source)
        {
            TCollection c = Source as TCollection;
            if (c == null) { base.Assign(Source); return; }
            BeginUpdate();
            try { Clear(); foreach (TCollectionItem it in c.FItems) Add().Assign(it); }
            finally { EndUpdate(); }
        }
        public override string GetNamePath()
        {
            global::System.MarshalByRefObject o = GetOwner();
            if (o == null) return GetType().Name;
            // This stub gives the owner's name path alone. Delphi's TCollection.GetNamePath adds a
            // dot and the name of the owner's property that holds the collection, and gives the
            // class name when that property is not found.
            string s = global::Borland.Vcl.Classes.TPersistentHelper.GetNamePath(o);
            return s;
        }
        public global::System.Collections.IEnumerator GetEnumerator() { return FItems.ToArray().GetEnumerator(); }
    }
    public enum TCollectionNotification { cnAdded, cnExtracting, cnDeleting }

    /// <summary>A collection that knows its owner (for the name path and the designer).</summary>
    public partial class TOwnedCollection : TCollection
    {
        private readonly global::System.MarshalByRefObject FOwner;
        public TOwnedCollection(global::System.MarshalByRefObject AOwner, global::Borland.Delphi.System.TClass ItemClass) : base(ItemClass) { FOwner = AOwner; }
        public TOwnedCollection(global::System.MarshalByRefObject AOwner, global::System.Type ItemClass) : base(ItemClass) { FOwner = AOwner; }
        protected internal override global::System.MarshalByRefObject GetOwner() { return FOwner; }
    }

    public delegate void TThreadMethod();

    /// <summary>
    /// Delphi's TThread over a .NET thread: Execute runs on it once started (at once, or on Resume/Start when
    /// created suspended); Terminate only sets Terminated; WaitFor joins and gives ReturnValue. Synchronize runs the
    /// method under one lock shared by all threads (there is no message loop to hand it to).
    /// </summary>
    public partial class TThread
    {
        private static readonly object FSyncRoot = new object();
        private readonly global::System.Threading.Thread FThread;
        private volatile bool FTerminated, FFinished, FStarted, FSuspended;
        public TNotifyEvent OnTerminate;
        public TThread() : this(false) { }
        public TThread(bool CreateSuspended)
        {
            FThread = new global::System.Threading.Thread(Run);
            FThread.IsBackground = true;
            FSuspended = CreateSuspended;
            if (!CreateSuspended) StartThread();
        }
        private void StartThread() { if (FStarted) return; FStarted = true; FSuspended = false; FThread.Start(); }
        private void Run()
        {
            // Delphi starts the thread once the whole constructor chain has run; a descendant's constructor
            // body runs after this base one, so it is given a moment to set its fields before Execute.
            global::System.Threading.Thread.Sleep(20);
            try { Execute(); }
            catch (global::System.Exception e) { FatalException = e; }
            finally
            {
                FFinished = true;
                try { DoTerminate(); } catch (global::System.Exception) { }
            }
        }
        /// <summary>The thread's work; descendants override it and check Terminated.</summary>
        protected internal virtual void Execute() { }
        protected internal virtual void DoTerminate() { if (OnTerminate != null) Synchronize(() => OnTerminate(this)); }
        public bool Terminated { get { return FTerminated; } }
        public bool Finished { get { return FFinished; } }
        public bool Suspended { get { return FSuspended; } set { if (value) Suspend(); else Resume(); } }
        /// <summary>
        /// This is only stored: nothing frees the thread object when Execute ends. When it is true,
        /// Delphi's TThread frees itself after terminating.
        /// </summary>
        public bool FreeOnTerminate { get; set; }
        public int ReturnValue { get; set; }
        public object FatalException { get; private set; }
        /// <summary>
        /// This is only stored here, while Delphi's Priority sets the operating-system priority of
        /// the thread.
        /// </summary>
        public TThreadPriority Priority { get; set; } = TThreadPriority.tpNormal;
        public int ThreadID { get { return FThread.ManagedThreadId; } }
        /// <summary>
        /// This is the managed thread ID, not an operating-system handle, and ThreadID gives that
        /// managed ID too. Delphi gives the OS thread handle and ID, which Windows API calls
        /// accept.
        /// </summary>
        public global::System.IntPtr Handle { get { return new global::System.IntPtr(FThread.ManagedThreadId); } }
        public void Terminate() { FTerminated = true; }
        /// <summary>Starts a thread created suspended (a running thread is not stopped by Suspend here).</summary>
        public void Resume() { StartThread(); }
        public void Start() { StartThread(); }
        public void Suspend() { if (!FStarted) FSuspended = true; }
        /// <summary>Waits for Execute to end and returns ReturnValue (at once where the thread never started).</summary>
        public int WaitFor() { if (FStarted && global::System.Threading.Thread.CurrentThread != FThread) FThread.Join(); return ReturnValue; }
        protected internal void Synchronize(TThreadMethod Method) { Synchronize(this, Method); }
        public static void Synchronize(TThread AThread, TThreadMethod AMethod) { lock (FSyncRoot) AMethod(); }
        public static void Sleep(int Timeout) { global::System.Threading.Thread.Sleep(Timeout); }
        /// <summary>Free: a running thread is told to terminate and waited for.</summary>
        public virtual void Destroy() { if (FStarted && !FFinished) { Terminate(); WaitFor(); } }
        public void Free() { Destroy(); }
    }

    /// <summary>
    /// Delphi's TFiler: the reader or writer a component's DefineProperties gets. DefineProperty and
    /// DefineBinaryProperty hand the filer's stream to the component's own reader or writer procedure
    /// (the writer only where HasData); the values use Delphi's tagged format (TValueType then the data).
    /// </summary>
    public partial class TFiler
    {
        private readonly TStream FStream;
        public TFiler() { }
        public TFiler(TStream Stream, int BufSize) { FStream = Stream; }
        public TStream Stream { get { return FStream; } }
        public global::System.ComponentModel.Component Root { get; set; }
        public global::System.ComponentModel.Component LookupRoot { get; set; }
        public object Ancestor { get; set; }
        public bool IgnoreChildren { get; set; }
        public virtual void DefineProperty(string Name, TReaderProc ReadData, TWriterProc WriteData, bool HasData) { }
        public virtual void DefineBinaryProperty(string Name, TStreamProc ReadData, TStreamProc WriteData, bool HasData) { }
        public virtual void FlushBuffer() { }
        public void Free() { }
    }

    /// <summary>Reads the tagged values a TWriter wrote.</summary>
    public partial class TReader : TFiler
    {
        public TReader() { }
        public TReader(TStream Stream, int BufSize) : base(Stream, BufSize) { }
        public global::System.ComponentModel.Component Owner { get; set; }
        public global::System.ComponentModel.Component Parent { get; set; }
        private string FPropName = "";
        private readonly global::System.Collections.Generic.List<global::System.ComponentModel.Component> FLoaded = new global::System.Collections.Generic.List<global::System.ComponentModel.Component>();
        /// <summary>Reads the property ReadProperty met (FPropName) where it is this one.</summary>
        public override void DefineProperty(string Name, TReaderProc ReadData, TWriterProc WriteData, bool HasData)
        {
            if (ReadData == null || !string.Equals(Name, FPropName, global::System.StringComparison.OrdinalIgnoreCase)) return;
            FPropName = "";
            ReadData(this);
        }
        public override void DefineBinaryProperty(string Name, TStreamProc ReadData, TStreamProc WriteData, bool HasData)
        {
            if (ReadData == null || !string.Equals(Name, FPropName, global::System.StringComparison.OrdinalIgnoreCase)) return;
            FPropName = "";
            CheckValue(TValueType.vaBinary);
            int n = 0; Stream.ReadBuffer(ref n, 4);
            byte[] b = new byte[n]; Stream.ReadBuffer(b, n);
            TMemoryStream m = new TMemoryStream(); m.Write(b, 0, n); m.Position = 0;
            ReadData(m);
        }
        public TValueType ReadValue() { byte b = 0; Stream.ReadBuffer(ref b, 1); return (TValueType)b; }
        public TValueType NextValue() { long p = Stream.Position; TValueType v = ReadValue(); Stream.Position = p; return v; }
        public void CheckValue(TValueType Value) { TValueType v = ReadValue(); if (v != Value) throw new EReadError("Invalid property value"); }
        public bool EndOfList() { return NextValue() == TValueType.vaNull; }
        public void ReadListBegin() { CheckValue(TValueType.vaList); }
        public void ReadListEnd() { CheckValue(TValueType.vaNull); }
        /// <summary>An integer written in any of the integer sizes.</summary>
        public int ReadInteger()
        {
            switch (ReadValue())
            {
                case TValueType.vaInt8: { sbyte v = 0; Stream.ReadBuffer(ref v, 1); return v; }
                case TValueType.vaInt16: { short v = 0; Stream.ReadBuffer(ref v, 2); return v; }
                case TValueType.vaInt32: { int v = 0; Stream.ReadBuffer(ref v, 4); return v; }
                default: throw new EReadError("Invalid property value");
            }
        }
        public long ReadInt64() { if (NextValue() == TValueType.vaInt64) { ReadValue(); long v = 0; Stream.ReadBuffer(ref v, 8); return v; } return ReadInteger(); }
        public bool ReadBoolean() { TValueType v = ReadValue(); if (v == TValueType.vaTrue) return true; if (v == TValueType.vaFalse) return false; throw new EReadError("Invalid property value"); }
        public double ReadFloat() { if (NextValue() != TValueType.vaExtended) return ReadInteger(); ReadValue(); double d = 0; Stream.ReadBuffer(ref d, 8); return d; }
        public double ReadDate() { CheckValue(TValueType.vaDate); double d = 0; Stream.ReadBuffer(ref d, 8); return d; }
        public string ReadString()
        {
            TValueType v = ReadValue();
            int n = 0;
            if (v == TValueType.vaString) { byte l = 0; Stream.ReadBuffer(ref l, 1); n = l; }
            else if (v == TValueType.vaLString || v == TValueType.vaWString || v == TValueType.vaUTF8String) Stream.ReadBuffer(ref n, 4);
            else throw new EReadError("Invalid property value");
            byte[] b = new byte[v == TValueType.vaWString ? n * 2 : n];
            Stream.ReadBuffer(b, b.Length);
            return v == TValueType.vaWString ? global::System.Text.Encoding.Unicode.GetString(b) : v == TValueType.vaUTF8String ? global::System.Text.Encoding.UTF8.GetString(b) : global::System.Text.Encoding.Default.GetString(b);
        }
        public char ReadChar() { string s = ReadString(); return s.Length > 0 ? s[0] : '\0'; }
        /// <summary>An identifier (enumeration name, nil, False, True).</summary>
        public string ReadIdent()
        {
            TValueType v = ReadValue();
            switch (v)
            {
                case TValueType.vaIdent: { byte l = 0; Stream.ReadBuffer(ref l, 1); byte[] b = new byte[l]; Stream.ReadBuffer(b, l); return global::System.Text.Encoding.ASCII.GetString(b); }
                case TValueType.vaFalse: return "False";
                case TValueType.vaTrue: return "True";
                case TValueType.vaNil: return "nil";
                case TValueType.vaNull: return "Null";
                default: throw new EReadError("Invalid property value");
            }
        }
        /// <summary>Reads the items of a collection WriteCollection wrote (after its vaCollection mark): each a list of properties.</summary>
        public void ReadCollection(TCollection Collection)
        {
            Collection.BeginUpdate();
            try
            {
                if (!EndOfList()) Collection.Clear();
                while (!EndOfList())
                {
                    if (NextValue() == TValueType.vaInt8 || NextValue() == TValueType.vaInt16 || NextValue() == TValueType.vaInt32) ReadInteger();
                    TCollectionItem item = Collection.Add();
                    ReadListBegin();
                    while (!EndOfList()) ReadProperty(item);
                    ReadListEnd();
                }
                ReadListEnd();
            }
            finally { Collection.EndUpdate(); }
        }
        /// <summary>A short string without a value type (class, component and property names).</summary>
        public string ReadStr() { byte l = 0; Stream.ReadBuffer(ref l, 1); byte[] b = new byte[l]; Stream.ReadBuffer(b, l); return global::System.Text.Encoding.Default.GetString(b); }
        public void ReadSignature()
        {
            byte[] sig = new byte[4];
            Stream.ReadBuffer(sig, 4);
            if (sig[0] != (byte)'T' || sig[1] != (byte)'P' || sig[2] != (byte)'F' || sig[3] != (byte)'0') throw new EReadError("Invalid stream format");
        }
        /// <summary>Reads a stream's top component into Root (a new one of the class the stream names where Root is null),
        /// its owned children with it; each is Loaded at the end. A root being designed keeps its name.</summary>
        public global::System.ComponentModel.Component ReadRootComponent(global::System.ComponentModel.Component Root)
        {
            ReadSignature();
            string cls = ReadStr();
            if (Root == null) Root = (global::System.ComponentModel.Component)Unit.FindClass(cls).Create(null);
            this.Root = Root; LookupRoot = Root;
            string name = ReadStr();
            ReadComponentState(Root, TComponentHelper.InState(Root, TComponentState.csDesigning) ? "" : name);
            foreach (global::System.ComponentModel.Component c in FLoaded) TComponentHelper.CallLoaded(c);
            return Root;
        }
        /// <summary>Reads a component (a new one of the class the stream names, owned by Owner, where Component is null).</summary>
        public global::System.ComponentModel.Component ReadComponent(global::System.ComponentModel.Component Component)
        {
            string cls = ReadStr();
            if (Component == null) Component = (global::System.ComponentModel.Component)Unit.FindClass(cls).Create(Owner);
            ReadComponentState(Component, ReadStr());
            return Component;
        }
        private void ReadComponentState(global::System.ComponentModel.Component Component, string Name)
        {
            TComponentHelper.Loading(Component);
            if (Name != "") TComponentHelper.SetName(Component, Name);
            FLoaded.Add(Component);
            IComponentVirtuals v = Component as IComponentVirtuals;
            if (v != null) v.ReadState(this); else ReadData(Component);
        }
        /// <summary>TComponent.ReadState's part: the properties, then the children (owned by the component's child owner).</summary>
        public void ReadData(global::System.ComponentModel.Component Instance)
        {
            while (!EndOfList()) ReadProperty(Instance);
            ReadListEnd();
            global::System.ComponentModel.Component oldParent = Parent, oldOwner = Owner;
            IComponentVirtuals v = Instance as IComponentVirtuals;
            Parent = v != null ? v.GetChildParent() : Instance;
            Owner = (v != null ? v.GetChildOwner() : null) ?? Root;
            try { while (!EndOfList()) ReadComponent(null); ReadListEnd(); }
            finally { Parent = oldParent; Owner = oldOwner; }
        }
        /// <summary>Reads one property (a dotted path through persistent properties) into AInstance: a published one,
        /// else one the object defines in DefineProperties. With no instance the value is passed over.</summary>
        public void ReadProperty(object AInstance)
        {
            string path = ReadStr();
            string[] names = path.Split('.');
            object instance = AInstance;
            for (int i = 0; i < names.Length - 1 && instance != null; i++)
            {
                global::System.Reflection.PropertyInfo n = Published(instance, names[i]);
                if (n == null) throw new EReadError(string.Format("Property {0} does not exist", path));
                instance = n.GetValue(instance, null);
            }
            if (instance == null) { SkipValue(); return; }
            FPropName = names[names.Length - 1];
            global::System.Reflection.PropertyInfo p = Published(instance, FPropName);
            if (p != null) { FPropName = ""; ReadPropValue(instance, p); return; }
            TPersistentHelper.CallDefineProperties(instance, this);
            if (FPropName != "") throw new EReadError(string.Format("Property {0} does not exist", path));
        }
        private static global::System.Reflection.PropertyInfo Published(object Instance, string Name)
        {
            return (global::System.Reflection.PropertyInfo)global::System.Array.Find(global::Borland.Vcl.TypInfo.Unit.GetPropInfos(Instance.GetType()), m => string.Equals(m.Name, Name, global::System.StringComparison.OrdinalIgnoreCase));
        }
        private void ReadPropValue(object Instance, global::System.Reflection.PropertyInfo P)
        {
            global::System.Type t = P.PropertyType;
            TValueType vt = NextValue();
            if (vt == TValueType.vaCollection) { ReadValue(); ReadCollection((TCollection)P.GetValue(Instance, null)); return; }
            if (vt == TValueType.vaNil) { ReadValue(); if (P.CanWrite && !t.IsValueType) P.SetValue(Instance, null, null); return; }
            if (!t.IsValueType && t != typeof(string))
            {
                // A component named by the stream: one of the root's.
                global::System.ComponentModel.Component c = Root == null ? null : TComponentHelper.FindComponent(Root, ReadIdent());
                if (c != null && P.CanWrite && t.IsInstanceOfType(c)) P.SetValue(Instance, c, null);
                return;
            }
            object v = ReadVariant();
            if (!P.CanWrite || v == null) return;
            if (t.IsEnum)
            {
                string[] set = v as string[];
                if (set != null) { long r = 0; foreach (string e in set) r |= global::System.Convert.ToInt64(global::System.Enum.Parse(t, e, true)); v = global::System.Enum.ToObject(t, r); }
                else v = v is string ? global::System.Enum.Parse(t, (string)v, true) : global::System.Enum.ToObject(t, v);
            }
            else if (t == typeof(char)) v = v is string ? (((string)v).Length > 0 ? ((string)v)[0] : '\0') : global::System.Convert.ToChar(v);
            else if (t == typeof(global::Borland.Delphi.System.TDateTime)) v = new global::Borland.Delphi.System.TDateTime(global::System.Convert.ToDouble(v));
            else if (!t.IsInstanceOfType(v)) v = global::System.Convert.ChangeType(v, t);
            P.SetValue(Instance, v, null);
        }
        /// <summary>A simple value of any type (a set as its element names); lists, collections and binary data are passed over (null).</summary>
        internal object ReadVariant()
        {
            switch (NextValue())
            {
                case TValueType.vaFalse: case TValueType.vaTrue: return ReadBoolean();
                case TValueType.vaInt8: case TValueType.vaInt16: case TValueType.vaInt32: return ReadInteger();
                case TValueType.vaInt64: return ReadInt64();
                case TValueType.vaExtended: return ReadFloat();
                case TValueType.vaDate: return ReadDate();
                case TValueType.vaIdent: case TValueType.vaNil: case TValueType.vaNull: return ReadIdent();
                case TValueType.vaString: case TValueType.vaLString: case TValueType.vaWString: case TValueType.vaUTF8String: return ReadString();
                case TValueType.vaSet:
                    {
                        ReadValue();
                        global::System.Collections.Generic.List<string> names = new global::System.Collections.Generic.List<string>();
                        for (string n = ReadStr(); n != ""; n = ReadStr()) names.Add(n);
                        return names.ToArray();
                    }
                default: SkipValue(); return null;
            }
        }
        /// <summary>Passes over the next value, whatever it is.</summary>
        public void SkipValue()
        {
            switch (NextValue())
            {
                case TValueType.vaList: ReadValue(); while (!EndOfList()) SkipValue(); ReadListEnd(); break;
                case TValueType.vaCollection:
                    ReadValue();
                    while (!EndOfList())
                    {
                        if (NextValue() != TValueType.vaList) SkipValue();
                        ReadListBegin();
                        while (!EndOfList()) { ReadStr(); SkipValue(); }
                        ReadListEnd();
                    }
                    ReadListEnd();
                    break;
                case TValueType.vaBinary: { ReadValue(); int n = 0; Stream.ReadBuffer(ref n, 4); Stream.Position = Stream.Position + n; break; }
                default: ReadVariant(); break;
            }
        }
        /// <summary>Passes over one property: its name, then its value.</summary>
        public void SkipProperty() { ReadStr(); SkipValue(); }
    }

    /// <summary>Writes values in Delphi's tagged format.</summary>
    public partial class TWriter : TFiler
    {
        public TWriter() { }
        public TWriter(TStream Stream, int BufSize) : base(Stream, BufSize) { }
        private string FPropPath = "";
        private readonly global::System.Collections.Generic.List<object> FWriting = new global::System.Collections.Generic.List<object>();
        public override void DefineProperty(string Name, TReaderProc ReadData, TWriterProc WriteData, bool HasData) { if (HasData && WriteData != null) { WritePropName(Name); WriteData(this); } }
        public override void DefineBinaryProperty(string Name, TStreamProc ReadData, TStreamProc WriteData, bool HasData)
        {
            if (!HasData || WriteData == null) return;
            TMemoryStream m = new TMemoryStream();
            WriteData(m);
            WritePropName(Name);
            WriteValue(TValueType.vaBinary);
            int n = (int)m.Size; Stream.WriteBuffer(n, 4); Stream.WriteBuffer(m.Memory, n);
        }
        public void WriteValue(TValueType Value) { Stream.WriteBuffer((byte)Value, 1); }
        public void WriteListBegin() { WriteValue(TValueType.vaList); }
        public void WriteListEnd() { WriteValue(TValueType.vaNull); }
        /// <summary>An integer in the smallest of Delphi's integer sizes that holds it.</summary>
        public void WriteInteger(int Value)
        {
            if (Value >= sbyte.MinValue && Value <= sbyte.MaxValue) { WriteValue(TValueType.vaInt8); Stream.WriteBuffer((sbyte)Value, 1); }
            else if (Value >= short.MinValue && Value <= short.MaxValue) { WriteValue(TValueType.vaInt16); Stream.WriteBuffer((short)Value, 2); }
            else { WriteValue(TValueType.vaInt32); Stream.WriteBuffer(Value, 4); }
        }
        public void WriteInteger(long Value) { if (Value >= int.MinValue && Value <= int.MaxValue) WriteInteger((int)Value); else { WriteValue(TValueType.vaInt64); Stream.WriteBuffer(Value, 8); } }
        public void WriteBoolean(bool Value) { WriteValue(Value ? TValueType.vaTrue : TValueType.vaFalse); }
        public void WriteFloat(double Value) { WriteValue(TValueType.vaExtended); Stream.WriteBuffer(Value, 8); }
        public void WriteDate(double Value) { WriteValue(TValueType.vaDate); Stream.WriteBuffer(Value, 8); }
        public void WriteString(string Value)
        {
            byte[] b = global::System.Text.Encoding.Default.GetBytes(Value ?? "");
            if (b.Length <= 255) { WriteValue(TValueType.vaString); Stream.WriteBuffer((byte)b.Length, 1); }
            else { WriteValue(TValueType.vaLString); Stream.WriteBuffer(b.Length, 4); }
            Stream.WriteBuffer(b, b.Length);
        }
        public void WriteChar(char Value) { WriteString(Value.ToString()); }
        public void WriteIdent(string Ident)
        {
            if (string.Equals(Ident, "False", global::System.StringComparison.OrdinalIgnoreCase)) { WriteValue(TValueType.vaFalse); return; }
            if (string.Equals(Ident, "True", global::System.StringComparison.OrdinalIgnoreCase)) { WriteValue(TValueType.vaTrue); return; }
            if (string.Equals(Ident, "nil", global::System.StringComparison.OrdinalIgnoreCase)) { WriteValue(TValueType.vaNil); return; }
            byte[] b = global::System.Text.Encoding.ASCII.GetBytes(Ident ?? "");
            WriteValue(TValueType.vaIdent); Stream.WriteBuffer((byte)b.Length, 1); Stream.WriteBuffer(b, b.Length);
        }
        /// <summary>A collection: its mark, then each item's properties as a list, then the end of the list.</summary>
        public void WriteCollection(TCollection Value)
        {
            string path = FPropPath;
            FPropPath = "";
            WriteValue(TValueType.vaCollection);
            try
            {
                if (Value != null)
                    for (int i = 0; i < Value.Count; i++) { WriteListBegin(); WriteProperties(Value.get_Items(i)); WriteListEnd(); }
            }
            finally { FPropPath = path; }
            WriteListEnd();
        }
        /// <summary>A short string without a value type (class, component and property names).</summary>
        public void WriteStr(string Value)
        {
            byte[] b = global::System.Text.Encoding.Default.GetBytes(Value ?? "");
            if (b.Length > 255) global::System.Array.Resize(ref b, 255);
            Stream.WriteBuffer((byte)b.Length, 1); Stream.WriteBuffer(b, b.Length);
        }
        public void WritePropName(string PropName) { WriteStr(FPropPath + PropName); }
        public void WriteSignature() { Stream.WriteBuffer(new byte[] { (byte)'T', (byte)'P', (byte)'F', (byte)'0' }, 4); }
        /// <summary>Root as a stream's top component: the signature, then the component.</summary>
        public void WriteRootComponent(global::System.ComponentModel.Component Root) { this.Root = Root; LookupRoot = Root; WriteSignature(); WriteComponent(Root); }
        /// <summary>A component, as its WriteState writes it (see WriteData).</summary>
        public void WriteComponent(global::System.ComponentModel.Component Component)
        {
            IComponentVirtuals v = Component as IComponentVirtuals;
            if (v != null) v.WriteState(this); else WriteData(Component);
        }
        /// <summary>TComponent.WriteState's part: class name and name, the properties and an end mark, then the children
        /// GetChildren gives and an end mark.</summary>
        public void WriteData(global::System.ComponentModel.Component Instance)
        {
            WriteStr(Instance.GetType().Name);
            WriteStr(TComponentHelper.get_Name(Instance));
            WriteProperties(Instance);
            WriteListEnd();
            IComponentVirtuals v = Instance as IComponentVirtuals;
            if (v != null) v.GetChildren(WriteComponent, Root);
            WriteListEnd();
        }
        /// <summary>The object's published properties that are stored (a component's name is not), then the ones it defines.</summary>
        public void WriteProperties(object Instance)
        {
            foreach (global::System.Reflection.MemberInfo p in global::Borland.Vcl.TypInfo.Unit.GetPropInfos(Instance.GetType()))
                if (!(Instance is global::System.ComponentModel.Component && p.Name == "Name") && global::Borland.Vcl.TypInfo.Unit.IsStoredProp(Instance, p)) WriteProperty(Instance, p);
            TPersistentHelper.CallDefineProperties(Instance, this);
        }
        /// <summary>One property, where it can be read back: simple values (an ordinal not at its declared default), collections,
        /// persistent objects (their properties under the dotted path) and components of the root by name.</summary>
        public void WriteProperty(object Instance, global::System.Reflection.MemberInfo PropInfo)
        {
            global::System.Reflection.PropertyInfo p = PropInfo as global::System.Reflection.PropertyInfo;
            if (p == null || !p.CanRead || p.GetIndexParameters().Length > 0) return;
            global::System.Type t = p.PropertyType;
            object v;
            try { v = p.GetValue(Instance, null); } catch (global::System.Exception) { return; }
            if (!t.IsValueType && t != typeof(string))
            {
                global::System.ComponentModel.Component c = v as global::System.ComponentModel.Component;
                if (v == null || !p.CanWrite || FWriting.Contains(v) || typeof(global::System.Delegate).IsAssignableFrom(t)) return;
                if (c != null) { if (TComponentHelper.get_Name(c) != "") { WritePropName(p.Name); WriteIdent(TComponentHelper.get_Name(c)); } return; }
                if (v is TCollection) { WritePropName(p.Name); WriteCollection((TCollection)v); return; }
                if (!(v is TPersistent || v is IPersistentVirtuals || v is __n25f2fd84ce619450d147d096 || v is __n55dcf512b8b3d981086a5e3e)) return;
                string path = FPropPath;
                FPropPath = path + p.Name + ".";
                FWriting.Add(v);
                try { WriteProperties(v); }
                finally { FPropPath = path; FWriting.Remove(v); }
                return;
            }
            if (!p.CanWrite) return;
            if (t.IsEnum || t == typeof(bool) || t == typeof(int) || t == typeof(short) || t == typeof(byte) || t == typeof(sbyte) || t == typeof(ushort) || t == typeof(uint) || t == typeof(long))
            {
                long n = v is bool ? ((bool)v ? 1 : 0) : global::System.Convert.ToInt64(v);
                try { int d = global::Borland.Vcl.TypInfo.Unit.GetOrdPropDefault(p); if (d != int.MinValue && d == n) return; } catch (global::System.Exception) { }
                WritePropName(p.Name);
                if (t == typeof(bool)) WriteBoolean((bool)v);
                else if (t.IsEnum && t.IsDefined(typeof(global::System.FlagsAttribute), false))
                {
                    WriteValue(TValueType.vaSet);
                    foreach (object e in global::System.Enum.GetValues(t)) { long b = global::System.Convert.ToInt64(e); if (b != 0 && (n & b) == b) WriteStr(e.ToString()); }
                    WriteStr("");
                }
                else if (t.IsEnum && global::System.Enum.IsDefined(t, v)) WriteIdent(v.ToString());
                else WriteInteger(n);
            }
            else if (t == typeof(string)) { WritePropName(p.Name); WriteString((string)v); }
            else if (t == typeof(char)) { WritePropName(p.Name); WriteChar((char)v); }
            else if (t == typeof(double) || t == typeof(float) || t == typeof(decimal)) { WritePropName(p.Name); WriteFloat(global::System.Convert.ToDouble(v)); }
            else if (t == typeof(global::Borland.Delphi.System.TDateTime)) { WritePropName(p.Name); WriteDate(((global::Borland.Delphi.System.TDateTime)v).Value); }
        }
        public void Write(byte[] Buffer, int Count) { Stream.WriteBuffer(Buffer, Count); }
        public void FlushBuf() { }
    }


    // Nested metaclasses and option types, under the names the callers give them.
    public partial class TReader
    {
        /// <summary>The metaclass of TReader.</summary>
        public partial class MetaTReader : global::Borland.Delphi.System.ClassReference
        {
            public MetaTReader() { FInstanceTypeHandle = typeof(TReader).TypeHandle; }
            public static MetaTReader Instance = new MetaTReader();
        }
        /// <summary>The metaclass of TReader.</summary>
        public partial class __n6de1cbdacaea3c5b84daa09d : global::Borland.Delphi.System.TClass
        {
            public __n6de1cbdacaea3c5b84daa09d() { FInstanceTypeHandle = typeof(TReader).TypeHandle; }
            public static __n6de1cbdacaea3c5b84daa09d __nb235c1e93c71e7796b98d39c = new __n6de1cbdacaea3c5b84daa09d();
        }
    }
    public partial class TCollectionItem
    {
        /// <summary>The metaclass of TCollectionItem.</summary>
        public partial class CollectionItemClass : global::Borland.Delphi.System.TClass
        {
            public CollectionItemClass() { FInstanceTypeHandle = typeof(TCollectionItem).TypeHandle; }
            public static CollectionItemClass __nb235c1e93c71e7796b98d39c = new CollectionItemClass();
        }
        /// <summary>The metaclass of TCollectionItem.</summary>
        public partial class __n60825413b35711fca7359582 : global::Borland.Delphi.System.TClass
        {
            public __n60825413b35711fca7359582() { FInstanceTypeHandle = typeof(TCollectionItem).TypeHandle; }
            public static __n60825413b35711fca7359582 __nb235c1e93c71e7796b98d39c = new __n60825413b35711fca7359582();
        }
    }
    public partial class TOwnedCollection
    {
        /// <summary>The metaclass of TOwnedCollection.</summary>
        public partial class OwnedCollectionMetaclass : global::Borland.Delphi.System.TClass
        {
            public OwnedCollectionMetaclass() { FInstanceTypeHandle = typeof(TOwnedCollection).TypeHandle; }
            public static OwnedCollectionMetaclass __nb235c1e93c71e7796b98d39c = new OwnedCollectionMetaclass();
        }
        /// <summary>The metaclass of TOwnedCollection.</summary>
        public partial class __n8a68af197ef94bce945cea73 : global::Borland.Delphi.System.TClass
        {
            public __n8a68af197ef94bce945cea73() { FInstanceTypeHandle = typeof(TOwnedCollection).TypeHandle; }
            public static __n8a68af197ef94bce945cea73 __nb235c1e93c71e7796b98d39c = new __n8a68af197ef94bce945cea73();
            public virtual object __n44d8890f883820620ec58307(global::System.MarshalByRefObject AOwner, TCollectionItem.__n60825413b35711fca7359582 ItemClass) { return new TOwnedCollection(AOwner, ItemClass); }
        }
    }
    public partial class TCollection
    {
        /// <summary>The metaclass of TCollection.</summary>
        public partial class __Class : global::Borland.Delphi.System.TClass
        {
            public __Class() { FInstanceTypeHandle = typeof(TCollection).TypeHandle; }
            public static __Class Instance = new __Class();
        }
        /// <summary>The metaclass of TCollection.</summary>
        public partial class __n9b6f30f05d18bef4c68d63d9 : global::Borland.Delphi.System.TClass
        {
            public __n9b6f30f05d18bef4c68d63d9() { FInstanceTypeHandle = typeof(TCollection).TypeHandle; }
            public static __n9b6f30f05d18bef4c68d63d9 __nb235c1e93c71e7796b98d39c = new __n9b6f30f05d18bef4c68d63d9();
        }
    }
    public partial class TDataModule
    {
        /// <summary>The metaclass of TDataModule.</summary>
        public partial class __ClassInfo : global::Borland.Delphi.System.TClass
        {
            public __ClassInfo() { FInstanceTypeHandle = typeof(TDataModule).TypeHandle; }
            public static __ClassInfo __ClassInstance = new __ClassInfo();
        }
        public enum __TCreateOption {  }
        /// <summary>The metaclass of TDataModule.</summary>
        public partial class __TDataModuleClass : global::Borland.Delphi.System.TClass
        {
            public __TDataModuleClass() { FInstanceTypeHandle = typeof(TDataModule).TypeHandle; }
            public static __TDataModuleClass __ClassInstance = new __TDataModuleClass();
        }
        public enum __nd1a772a4158d8e747f033a34 { poCreated }
    }
    public partial class TStream
    {
        /// <summary>The metaclass of TStream.</summary>
        public partial class __n1c0dd6dac780f440f92f6aac : global::Borland.Delphi.System.TClass
        {
            public __n1c0dd6dac780f440f92f6aac() { FInstanceTypeHandle = typeof(TStream).TypeHandle; }
            public static __n1c0dd6dac780f440f92f6aac __nb235c1e93c71e7796b98d39c = new __n1c0dd6dac780f440f92f6aac();
        }
    }
    public partial class TThread
    {
        /// <summary>The metaclass of TThread.</summary>
        public partial class __n91075248e8f09c5a3bfe1d5a : global::Borland.Delphi.System.TClass
        {
            public __n91075248e8f09c5a3bfe1d5a() { FInstanceTypeHandle = typeof(TThread).TypeHandle; }
            public static __n91075248e8f09c5a3bfe1d5a __nb235c1e93c71e7796b98d39c = new __n91075248e8f09c5a3bfe1d5a();
        }
    }
    public partial class TStrings
    {
        /// <summary>The metaclass of TStrings.</summary>
        public partial class __ndff25befea2e956425b51f52 : global::Borland.Delphi.System.TClass
        {
            public __ndff25befea2e956425b51f52() { FInstanceTypeHandle = typeof(TStrings).TypeHandle; }
            public static __ndff25befea2e956425b51f52 __nb235c1e93c71e7796b98d39c = new __ndff25befea2e956425b51f52();
            public const int SetUpdateStateMethodId = 0;
        }
    }



    /// <summary>A component in Delphi's binary form: "TPF0", then the component as TWriter.WriteComponent writes it.</summary>
    public partial class TStream
    {
        public void WriteComponent(global::System.ComponentModel.Component Instance) { new TWriter(this, 4096).WriteRootComponent(Instance); }
        /// <summary>Reads back what WriteComponent wrote into Instance (its owned children with it).</summary>
        public global::System.ComponentModel.Component ReadComponent(global::System.ComponentModel.Component Instance) { return new TReader(this, 4096).ReadRootComponent(Instance); }
    }

    public static partial class Unit
    {
        /// <summary>Turns a component's binary form (see TStream.WriteComponent) into Delphi's text form.</summary>
        public static void ObjectBinaryToText(TStream Input, TStream Output)
        {
            byte[] sig = new byte[4];
            if (Input.Read(ref sig, 4) != 4 || sig[0] != 'T' || sig[1] != 'P' || sig[2] != 'F' || sig[3] != '0')
                throw new EReadError("Invalid stream format");
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            BinaryObjectToText(Input, sb, "");
            byte[] b = global::System.Text.Encoding.Default.GetBytes(sb.ToString());
            Output.WriteBuffer(b, b.Length);
        }

        private static byte ReadByte(TStream S)
        {
            byte[] b = new byte[1];
            if (S.Read(ref b, 1) != 1) throw new EReadError("Stream read error");
            return b[0];
        }
        private static byte[] ReadBytes(TStream S, int N)
        {
            byte[] b = new byte[N];
            if (N > 0 && S.Read(ref b, N) != N) throw new EReadError("Stream read error");
            return b;
        }
        private static string ReadShortString(TStream S) { int n = ReadByte(S); return global::System.Text.Encoding.Default.GetString(ReadBytes(S, n)); }

        private static void BinaryObjectToText(TStream S, global::System.Text.StringBuilder Sb, string Indent)
        {
            string cls = ReadShortString(S);
            string name = ReadShortString(S);
            Sb.Append(Indent).Append("object ").Append(name.Length > 0 ? name + ": " : "").Append(cls).Append("\r\n");
            for (string prop = ReadShortString(S); prop.Length > 0; prop = ReadShortString(S))
                Sb.Append(Indent).Append("  ").Append(prop).Append(" = ").Append(ValueToText(new TReader(S, 0), Indent + "  ")).Append("\r\n");
            while (S.Position < S.Size)
            {
                long at = S.Position;
                if (ReadByte(S) == 0) break;
                S.Position = at;
                BinaryObjectToText(S, Sb, Indent + "  ");
            }
            Sb.Append(Indent).Append("end\r\n");
        }
        /// <summary>A value in the text form: numbers, 'strings', identifiers, [sets], (lists), &lt;collection items&gt; and {binary data in hex}.</summary>
        private static string ValueToText(TReader R, string Indent)
        {
            global::System.Text.StringBuilder b = new global::System.Text.StringBuilder();
            switch (R.NextValue())
            {
                case TValueType.vaList:
                    R.ReadListBegin();
                    b.Append('(');
                    while (!R.EndOfList()) b.Append("\r\n").Append(Indent).Append("  ").Append(ValueToText(R, Indent + "  "));
                    R.ReadListEnd();
                    return b.Append(')').ToString();
                case TValueType.vaCollection:
                    R.ReadValue();
                    b.Append('<');
                    while (!R.EndOfList())
                    {
                        if (R.NextValue() != TValueType.vaList) R.ReadInteger();
                        R.ReadListBegin();
                        b.Append("\r\n").Append(Indent).Append("  item");
                        while (!R.EndOfList()) { string n = R.ReadStr(); b.Append("\r\n").Append(Indent).Append("    ").Append(n).Append(" = ").Append(ValueToText(R, Indent + "    ")); }
                        R.ReadListEnd();
                        b.Append("\r\n").Append(Indent).Append("  end");
                    }
                    R.ReadListEnd();
                    return b.Append('>').ToString();
                case TValueType.vaBinary:
                    {
                        R.ReadValue();
                        int n = 0; R.Stream.ReadBuffer(ref n, 4);
                        return "{" + global::System.BitConverter.ToString(ReadBytes(R.Stream, n)).Replace("-", "") + "}";
                    }
                case TValueType.vaString: case TValueType.vaLString: case TValueType.vaWString: case TValueType.vaUTF8String:
                    return "'" + R.ReadString().Replace("'", "''") + "'";
            }
            object v = R.ReadVariant();
            if (v is string[]) return "[" + string.Join(", ", (string[])v) + "]";
            return global::System.Convert.ToString(v, global::System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    public static partial class Unit
    {
        /// <summary>The application's handler of an exception a window procedure raised (set by the application).</summary>
        public static TNotifyEvent ApplicationHandleException;
        // --- Class registration (streaming and the IDE's palette) -------------------------------------------------
        private static readonly global::System.Collections.Generic.Dictionary<string, global::Borland.Delphi.System.TClass> FClasses =
            new global::System.Collections.Generic.Dictionary<string, global::Borland.Delphi.System.TClass>(global::System.StringComparer.OrdinalIgnoreCase);
        private static readonly global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, global::Borland.Delphi.System.TClass>> FPalette =
            new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<string, global::Borland.Delphi.System.TClass>>();
        /// <summary>Registers a class by its name for GetClass/FindClass.</summary>
        public static void RegisterClass(global::Borland.Delphi.System.TClass AClass) { if (AClass != null) lock (FClasses) FClasses[AClass.InstanceType.Name] = AClass; }
        public static void RegisterClass(global::System.RuntimeTypeHandle AClass) { RegisterClass(global::Borland.Delphi.System.TClass.Of(global::System.Type.GetTypeFromHandle(AClass))); }
        public static void RegisterClass(global::System.Type AClass) { RegisterClass(global::Borland.Delphi.System.TClass.Of(AClass)); }
        public static void RegisterClasses(params global::Borland.Delphi.System.TClass[] AClasses) { if (AClasses != null) foreach (global::Borland.Delphi.System.TClass c in AClasses) RegisterClass(c); }
        public static void UnRegisterClass(global::Borland.Delphi.System.TClass AClass) { if (AClass != null) lock (FClasses) FClasses.Remove(AClass.InstanceType.Name); }
        public static void UnRegisterClass(global::System.RuntimeTypeHandle AClass) { UnRegisterClass(global::Borland.Delphi.System.TClass.Of(global::System.Type.GetTypeFromHandle(AClass))); }
        /// <summary>The registered class of that name, or null.</summary>
        public static global::Borland.Delphi.System.TClass GetClass(string AClassName)
        {
            global::Borland.Delphi.System.TClass r;
            lock (FClasses) return AClassName != null && FClasses.TryGetValue(AClassName, out r) ? r : null;
        }
        /// <summary>The registered class of that name; EClassNotFound where there is none.</summary>
        public static global::Borland.Delphi.System.TClass FindClass(string ClassName)
        {
            global::Borland.Delphi.System.TClass r = GetClass(ClassName);
            if (r == null) throw new EClassNotFound(string.Format("Class {0} not found", ClassName));
            return r;
        }
        /// <summary>Puts the component classes on a page of the IDE's component palette (and registers them).</summary>
        public static void RegisterComponents(string Page, global::Borland.Delphi.System.TClass[] ComponentClasses)
        {
            if (ComponentClasses == null) return;
            lock (FPalette) foreach (global::Borland.Delphi.System.TClass c in ComponentClasses) FPalette.Add(new global::System.Collections.Generic.KeyValuePair<string, global::Borland.Delphi.System.TClass>(Page, c));
            RegisterClasses(ComponentClasses);
        }
        /// <summary>The palette page a component class was registered on, or null.</summary>
        public static string GetComponentPage(global::System.Type ComponentType)
        {
            lock (FPalette) foreach (global::System.Collections.Generic.KeyValuePair<string, global::Borland.Delphi.System.TClass> e in FPalette) if (e.Value != null && e.Value.InstanceType == ComponentType) return e.Key;
            return null;
        }
        /// <summary>The palette pages registered, each once, in the order first used.</summary>
        public static string[] GetPalettePages()
        {
            global::System.Collections.Generic.List<string> r = new global::System.Collections.Generic.List<string>();
            lock (FPalette) foreach (global::System.Collections.Generic.KeyValuePair<string, global::Borland.Delphi.System.TClass> e in FPalette) if (!r.Contains(e.Key)) r.Add(e.Key);
            return r.ToArray();
        }
        /// <summary>The component classes on a palette page, in the order registered.</summary>
        public static global::Borland.Delphi.System.TClass[] GetPaletteClasses(string Page)
        {
            global::System.Collections.Generic.List<global::Borland.Delphi.System.TClass> r = new global::System.Collections.Generic.List<global::Borland.Delphi.System.TClass>();
            lock (FPalette) foreach (global::System.Collections.Generic.KeyValuePair<string, global::Borland.Delphi.System.TClass> e in FPalette) if (e.Key == Page) r.Add(e.Value);
            return r.ToArray();
        }
        public static void RegisterNoIcon(global::Borland.Delphi.System.TClass[] ComponentClasses) { RegisterClasses(ComponentClasses); }
        /// <summary>
        /// These do nothing in this stub, so every registered class stays visible to GetClass and
        /// FindClass. In Delphi they sort registrations into groups, and lookups see only the
        /// active groups.
        /// </summary>
        public static void GroupDescendentsWith(global::Borland.Delphi.System.TClass AClass, global::Borland.Delphi.System.TClass AClassGroup) { }
        public static void StartClassGroup(global::Borland.Delphi.System.TClass AClass) { }
        public static void ActivateClassGroup(global::Borland.Delphi.System.TClass AClass) { }

        /// <summary>TFileStream mode: create the file (or empty it).</summary>
        public const int fmCreate = 0xFF00;
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }

    public partial class TStream
    {
        // The typed forms with a byte count: Count bytes of the value, lowest byte first.
        private int ReadCounted(int Count, out ulong Value)
        {
            byte[] b = new byte[Count];
            int n = Read(ref b, 0, Count);
            Value = 0;
            for (int i = global::System.Math.Min(n, 8) - 1; i >= 0; i--) Value = (Value << 8) | b[i];
            return n;
        }
        private int WriteCounted(ulong Value, int Count)
        {
            byte[] b = new byte[Count];
            for (int i = 0; i < Count && i < 8; i++) { b[i] = (byte)Value; Value >>= 8; }
            return Write(b, 0, Count);
        }
        public int Read(ref byte Buffer, int Count) { ulong v; int n = ReadCounted(Count, out v); Buffer = (byte)v; return n; }
        public int Read(ref short Buffer, int Count) { ulong v; int n = ReadCounted(Count, out v); Buffer = (short)v; return n; }
        public int Read(ref ushort Buffer, int Count) { ulong v; int n = ReadCounted(Count, out v); Buffer = (ushort)v; return n; }
        public int Read(ref int Buffer, int Count) { ulong v; int n = ReadCounted(Count, out v); Buffer = (int)v; return n; }
        public int Read(ref uint Buffer, int Count) { ulong v; int n = ReadCounted(Count, out v); Buffer = (uint)v; return n; }
        public int Read(ref long Buffer, int Count) { ulong v; int n = ReadCounted(Count, out v); Buffer = (long)v; return n; }
        public int Write(byte Buffer, int Count) { return WriteCounted(Buffer, Count); }
        public int Write(short Buffer, int Count) { return WriteCounted((ulong)Buffer, Count); }
        public int Write(ushort Buffer, int Count) { return WriteCounted(Buffer, Count); }
        public int Write(int Buffer, int Count) { return WriteCounted((ulong)Buffer, Count); }
        public int Write(uint Buffer, int Count) { return WriteCounted(Buffer, Count); }
        public int Write(long Buffer, int Count) { return WriteCounted((ulong)Buffer, Count); }
    }

    public partial class TStrings
    {
        /// <summary>Raises EStringListError with Msg formatted with Data (Delphi's %d style).</summary>
        protected internal void Error(string Msg, int Data) { throw new EStringListError(Borland.Vcl.SysUtils.Unit.Format(Msg, new object[] { Data })); }
    }
}

namespace Borland.Vcl.Classes
{
    /// <summary>A resource looked up by name is not there.</summary>
    public partial class EResNotFound : global::System.Exception { public EResNotFound() { } public EResNotFound(string Msg) : base(Msg) { } }
}

// Members the extended image list editor uses (part 003): actions run their handlers.
namespace Borland.Vcl.Classes
{
    public partial class TBasicAction
    {
        public TNotifyEvent OnExecute { get; set; }
        public TNotifyEvent OnUpdate { get; set; }
        /// <summary>Runs OnExecute; false where the action has none.</summary>
        public virtual bool Execute() { if (OnExecute == null) return false; OnExecute(this); return true; }
        /// <summary>Runs OnUpdate (where the action sets its state); false where the action has none.</summary>
        public virtual bool Update() { if (OnUpdate == null) return false; OnUpdate(this); return true; }
    }
}
