// Stand-in for Borland's unit Borland.Vcl.Classes (VCL for .NET): real, as it is RTL library code the project relies on for results.
namespace Borland.Vcl.Classes
{
    public enum DataModuleCreateOptions {  }
    public partial class EInvalidOperation : global::System.Exception { public EInvalidOperation() { } public EInvalidOperation(string Msg) : base(Msg) { } }
    public partial class EComponentError : global::System.Exception { public EComponentError() { } public EComponentError(string Msg) : base(Msg) { } }
    public partial interface IDesignerNotify { }
    public partial interface IPersistent { }
    public enum TAlignment { taLeftJustify, taRightJustify, taCenter }
    public partial class TBasicAction : global::System.ComponentModel.Component { }
    public enum TBiDiMode { bdLeftToRight, bdRightToLeft, bdRightToLeftNoAlign, bdRightToLeftReadingOnly }
    public partial class TBits { }
    public partial class TCollection : TPersistent { }
    public partial class TCollectionItem : TPersistent { }
    public partial class TCollectionItemClass : global::Borland.Delphi.System.TClass { }
    public partial class TComponentEnumerator { }
    public partial class TComponentSite { }
    [global::System.Flags] public enum TComponentState { csLoading = 0x1, csReading = 0x2, csWriting = 0x4, csDestroying = 0x8, csDesigning = 0x10, csAncestor = 0x20, csUpdating = 0x40, csFixups = 0x80, csFreeNotification = 0x100, csInline = 0x200, csDesignInstance = 0x400 }
    public enum TComponentStateEnum { csDesigning, csLoading }
    [global::System.Flags] public enum TComponentStyle { csInheritable = 0x1, csCheckPropAvail = 0x2, csSubComponent = 0x4, csTransient = 0x8 }
    public partial class TDataModule : global::System.ComponentModel.Component { }
    public enum TDuplicates { dupIgnore, dupAccept, dupError }
    public partial class TFileStream : TStream { }
    public partial class TFiler { }
    public delegate void TGetChildProc(System.ComponentModel.Component Child);
    public delegate void TGetStrProc(string S);
    public partial struct THelpContext {
        public int Value;
        public static implicit operator THelpContext(int v) { THelpContext r; r.Value = (int)v; return r; }
        public static implicit operator int(THelpContext v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public delegate bool THelpEvent(ushort Command, int Data, ref bool CallHelp);
    public partial class TIntList { }
    public partial class TList { }
    public partial class TMemoryStream : TStream { }
    public delegate void TNotifyEvent(object Sender);
    public enum TOperation { opInsert, opRemove }
    public partial class TOwnedCollection : TCollection { }
    public partial class TPersistentClass : global::Borland.Delphi.System.TClass { }
    public partial class TReader : TFiler { }
    public delegate void TReaderProc(TReader Reader);
    public enum TSeekOrigin { soBeginning, soCurrent, soEnd }
    [global::System.Flags] public enum TShiftState { ssShift = 0x1, ssAlt = 0x2, ssCtrl = 0x4, ssLeft = 0x8, ssRight = 0x10, ssMiddle = 0x20, ssDouble = 0x40 }
    public partial struct TShortCut {
        public ushort Value;
        public static implicit operator TShortCut(int v) { TShortCut r; r.Value = (ushort)v; return r; }
        public static implicit operator int(TShortCut v) { return v.Value; }
        public override string ToString() { return Value.ToString(); }
    }
    public partial class TStream : global::System.MarshalByRefObject { }
    public delegate void TStreamProc(TStream Stream);
    public partial struct TStringItem { }
    public partial class TStringList : TStrings { }
    public partial class TStringStream : TStream { }
    public partial class TStrings : TPersistent { }
    public partial class TThread { }
    public enum TThreadPriority { tpIdle, tpLowest, tpLower, tpNormal, tpHigher, tpHighest, tpTimeCritical }
    public enum TValueType { vaNull, vaList, vaInt8, vaInt16, vaInt32, vaExtended, vaString, vaIdent, vaFalse, vaTrue, vaBinary, vaSet, vaLString, vaNil, vaCollection, vaSingle, vaCurrency, vaDate, vaWString, vaInt64, vaUTF8String }
    public partial class TWriter : TFiler { }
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
        public virtual void Assign(TPersistent Source) { TPersistentHelper.Assign(this, Source); }
        protected internal virtual void AssignTo(TPersistent Dest) { TPersistentHelper.AssignTo(this, Dest); }
        void IPersistentVirtuals.AssignTo(global::System.MarshalByRefObject Dest) { AssignTo(Dest as TPersistent); }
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
            if (p != null) { p.AssignTo(Dest as TPersistent); return true; }
            IPersistentVirtuals a = Source as IPersistentVirtuals;
            if (a != null) { a.AssignTo(Dest); return true; }
            __n25f2fd84ce619450d147d096 b = Source as __n25f2fd84ce619450d147d096;
            if (b != null) { b.AssignTo(Dest); return true; }
            __n55dcf512b8b3d981086a5e3e c = Source as __n55dcf512b8b3d981086a5e3e;
            if (c != null) { c.AssignTo(Dest); return true; }
            return false;
        }
        public static void DefineProperties(object Self, TFiler Filer) { }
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
        public static void ReadState(global::System.ComponentModel.Component Self, TReader Reader) { }
        public static void WriteState(global::System.ComponentModel.Component Self, TWriter Writer) { }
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
        public static void ReferenceInterface(global::System.ComponentModel.Component Self, object I, TOperation Operation)
        {
            global::System.ComponentModel.Component c = I as global::System.ComponentModel.Component;
            if (c != null && Operation == TOperation.opInsert) FreeNotification(c, Self);
        }
        public static void UpdateRegistry(object Self, bool Register, string ClassID, string ProgID) { }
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
            foreach (global::System.ComponentModel.Component c in d.Components.ToArray()) CallNotification(c, AComponent, Operation);
        }

        public static void InsertComponent(global::System.ComponentModel.Component Self, global::System.ComponentModel.Component AComponent)
        {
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

    // --- Streams: real, as Delphi's TStream/TMemoryStream/TFileStream/TStringStream ---

    public partial class EStreamError : global::System.Exception { public EStreamError() { } public EStreamError(string Msg) : base(Msg) { } }
    public partial class EReadError : EStreamError { public EReadError() { } public EReadError(string Msg) : base(Msg) { } }
    public partial class EWriteError : EStreamError { public EWriteError() { } public EWriteError(string Msg) : base(Msg) { } }

    /// <summary>
    /// A stream of bytes read and written at a position. Descendants override Read, Write, Seek
    /// and SetSize; the typed and buffer forms all go through them.
    /// </summary>
    public partial class TStream : global::System.IDisposable
    {
        public virtual int Read(ref byte[] Buffer, int Offset, int Count) { throw new global::System.NotSupportedException(); }
        public virtual int Write(byte[] Buffer, int Offset, int Count) { throw new global::System.NotSupportedException(); }
        public virtual long Seek(long Offset, TSeekOrigin Origin) { throw new global::System.NotSupportedException(); }
        protected internal virtual void SetSize(long NewSize) { }

        public virtual int Read(ref byte[] Buffer, int Count) { return Read(ref Buffer, 0, Count); }
        public virtual int Write(byte[] Buffer, int Count) { return Write(Buffer, 0, Count); }

        /// <summary>Reads Count bytes (at most 8) into a value, lowest byte first.</summary>
        private int ReadValue(int Count, out ulong Value)
        {
            byte[] b = new byte[Count];
            int n = Read(ref b, 0, Count);
            Value = 0;
            for (int i = global::System.Math.Min(n, 8) - 1; i >= 0; i--) Value = (Value << 8) | b[i];
            return n;
        }
        private int WriteValue(ulong Value, int Count)
        {
            byte[] b = new byte[Count];
            for (int i = 0; i < Count && i < 8; i++) { b[i] = (byte)Value; Value >>= 8; }
            return Write(b, 0, Count);
        }
        public int Read(ref byte Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = (byte)v; return n; }
        public int Read(ref sbyte Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = (sbyte)v; return n; }
        public int Read(ref bool Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = v != 0; return n; }
        public int Read(ref char Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = (char)v; return n; }
        public int Read(ref short Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = (short)v; return n; }
        public int Read(ref ushort Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = (ushort)v; return n; }
        public int Read(ref int Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = (int)v; return n; }
        public int Read(ref uint Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = (uint)v; return n; }
        public int Read(ref long Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = (long)v; return n; }
        public int Read(ref ulong Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = v; return n; }
        public int Read(ref float Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = global::System.BitConverter.ToSingle(global::System.BitConverter.GetBytes((uint)v), 0); return n; }
        public int Read(ref double Buffer, int Count) { ulong v; int n = ReadValue(Count, out v); Buffer = global::System.BitConverter.Int64BitsToDouble((long)v); return n; }
        public int Write(byte Buffer, int Count) { return WriteValue(Buffer, Count); }
        public int Write(sbyte Buffer, int Count) { return WriteValue((ulong)Buffer, Count); }
        public int Write(bool Buffer, int Count) { return WriteValue(Buffer ? 1UL : 0UL, Count); }
        public int Write(char Buffer, int Count) { return WriteValue(Buffer, Count); }
        public int Write(short Buffer, int Count) { return WriteValue((ulong)Buffer, Count); }
        public int Write(ushort Buffer, int Count) { return WriteValue(Buffer, Count); }
        public int Write(int Buffer, int Count) { return WriteValue((ulong)Buffer, Count); }
        public int Write(uint Buffer, int Count) { return WriteValue(Buffer, Count); }
        public int Write(long Buffer, int Count) { return WriteValue((ulong)Buffer, Count); }
        public int Write(ulong Buffer, int Count) { return WriteValue(Buffer, Count); }
        public int Write(float Buffer, int Count) { return WriteValue(global::System.BitConverter.ToUInt32(global::System.BitConverter.GetBytes(Buffer), 0), Count); }
        public int Write(double Buffer, int Count) { return WriteValue((ulong)global::System.BitConverter.DoubleToInt64Bits(Buffer), Count); }
        // The typed forms without a count read or write the value's own size.
        public int Read(ref byte Buffer) { return Read(ref Buffer, 1); }
        public int Read(ref sbyte Buffer) { return Read(ref Buffer, 1); }
        public int Read(ref bool Buffer) { return Read(ref Buffer, 1); }
        public int Read(ref char Buffer) { return Read(ref Buffer, 2); }
        public int Read(ref short Buffer) { return Read(ref Buffer, 2); }
        public int Read(ref ushort Buffer) { return Read(ref Buffer, 2); }
        public int Read(ref int Buffer) { return Read(ref Buffer, 4); }
        public int Read(ref uint Buffer) { return Read(ref Buffer, 4); }
        public int Read(ref long Buffer) { return Read(ref Buffer, 8); }
        public int Read(ref ulong Buffer) { return Read(ref Buffer, 8); }
        public int Read(ref float Buffer) { return Read(ref Buffer, 4); }
        public int Read(ref double Buffer) { return Read(ref Buffer, 8); }
        public int Write(byte Buffer) { return Write(Buffer, 1); }
        public int Write(sbyte Buffer) { return Write(Buffer, 1); }
        public int Write(bool Buffer) { return Write(Buffer, 1); }
        public int Write(char Buffer) { return Write(Buffer, 2); }
        public int Write(short Buffer) { return Write(Buffer, 2); }
        public int Write(ushort Buffer) { return Write(Buffer, 2); }
        public int Write(int Buffer) { return Write(Buffer, 4); }
        public int Write(uint Buffer) { return Write(Buffer, 4); }
        public int Write(long Buffer) { return Write(Buffer, 8); }
        public int Write(ulong Buffer) { return Write(Buffer, 8); }
        public int Write(float Buffer) { return Write(Buffer, 4); }
        public int Write(double Buffer) { return Write(Buffer, 8); }
        public int Read(ref global::Borland.Delphi.System.AnsiChar Buffer) { byte b = 0; int n = Read(ref b, 1); Buffer = (global::Borland.Delphi.System.AnsiChar)b; return n; }
        public int Write(global::Borland.Delphi.System.AnsiChar Buffer) { return Write((byte)Buffer, 1); }

        public long Position { get { return Seek(0, TSeekOrigin.soCurrent); } set { Seek(value, TSeekOrigin.soBeginning); } }
        public long Size
        {
            get { long pos = Seek(0, TSeekOrigin.soCurrent); long size = Seek(0, TSeekOrigin.soEnd); Seek(pos, TSeekOrigin.soBeginning); return size; }
            set { SetSize(value); }
        }

        /// <summary>Reads exactly Count bytes; fewer raise EReadError.</summary>
        public void ReadBuffer(byte[] Buffer, int Count) { if (Count != 0 && Read(ref Buffer, 0, Count) != Count) throw new EReadError("Stream read error"); }
        public void ReadBuffer(ref byte[] Buffer, int Count) { ReadBuffer(Buffer, Count); }
        public void ReadBuffer(ref int Buffer, int Count) { if (Count != 0 && Read(ref Buffer, Count) != Count) throw new EReadError("Stream read error"); }
        public void ReadBuffer(ref short Buffer, int Count) { if (Count != 0 && Read(ref Buffer, Count) != Count) throw new EReadError("Stream read error"); }
        public void ReadBuffer(ref ushort Buffer, int Count) { if (Count != 0 && Read(ref Buffer, Count) != Count) throw new EReadError("Stream read error"); }
        public void ReadBuffer(ref byte Buffer, int Count) { if (Count != 0 && Read(ref Buffer, Count) != Count) throw new EReadError("Stream read error"); }
        /// <summary>Writes exactly Count bytes; fewer raise EWriteError.</summary>
        public void WriteBuffer(byte[] Buffer, int Count) { if (Count != 0 && Write(Buffer, 0, Count) != Count) throw new EWriteError("Stream write error"); }
        public void WriteBuffer(int Buffer, int Count) { if (Count != 0 && Write(Buffer, Count) != Count) throw new EWriteError("Stream write error"); }

        /// <summary>Copies Count bytes from Source; Count 0 copies all of Source from its start.</summary>
        public long CopyFrom(TStream Source, long Count)
        {
            if (Count == 0) { Source.Position = 0; Count = Source.Size; }
            long result = Count;
            byte[] buffer = new byte[(int)global::System.Math.Min(Count, 61440)];
            while (Count != 0)
            {
                int n = (int)global::System.Math.Min(Count, buffer.Length);
                Source.ReadBuffer(buffer, n);
                WriteBuffer(buffer, n);
                Count -= n;
            }
            return result;
        }

        public virtual void Dispose() { }
        public void Free() { Borland.Delphi.System.TObjectHelper.Free(this); }
    }

    /// <summary>A stream held in memory; Memory is the bytes, Size of them in use.</summary>
    public partial class TMemoryStream
    {
        private byte[] FMemory = new byte[0];
        private long FSize;
        private long FPosition;

        public byte[] Memory { get { return FMemory; } }
        public override int Read(ref byte[] Buffer, int Offset, int Count)
        {
            long n = global::System.Math.Max(0, global::System.Math.Min(Count, FSize - FPosition));
            if (n > 0) global::System.Array.Copy(FMemory, FPosition, Buffer, Offset, n);
            FPosition += n;
            return (int)n;
        }
        public override int Write(byte[] Buffer, int Offset, int Count)
        {
            if (Count <= 0) return 0;
            long end = FPosition + Count;
            if (end > FMemory.Length) global::System.Array.Resize(ref FMemory, (int)global::System.Math.Max(end, FMemory.Length * 2L));
            global::System.Array.Copy(Buffer, Offset, FMemory, FPosition, Count);
            FPosition = end;
            if (end > FSize) FSize = end;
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
            if (NewSize > FMemory.Length) global::System.Array.Resize(ref FMemory, (int)NewSize);
            FSize = NewSize;
            if (FPosition > NewSize) FPosition = NewSize;
        }
        public void Clear() { FMemory = new byte[0]; FSize = 0; FPosition = 0; }
        public void LoadFromStream(TStream Stream) { Stream.Position = 0; long count = Stream.Size; SetSize(count); if (count != 0) Stream.ReadBuffer(FMemory, (int)count); FPosition = 0; }
        public void SaveToStream(TStream Stream) { if (FSize != 0) Stream.WriteBuffer(FMemory, (int)FSize); }
        public void LoadFromFile(string FileName) { TFileStream s = new TFileStream(FileName, (ushort)0); try { LoadFromStream(s); } finally { s.Free(); } }
        public void SaveToFile(string FileName) { TFileStream s = new TFileStream(FileName, (ushort)0xFFFF); try { SaveToStream(s); } finally { s.Free(); } }
    }

    /// <summary>A stream on a file. Mode fmCreate (0xFFFF) creates or empties the file; otherwise its low bits open it for reading (0), writing (1) or both (2).</summary>
    public partial class TFileStream
    {
        private global::System.IO.FileStream FFile;
        public TFileStream(string FileName, ushort Mode) : this(FileName, Mode, 0) { }
        public TFileStream(string FileName, ushort Mode, uint Rights)
        {
            if (Mode == 0xFFFF)
                FFile = new global::System.IO.FileStream(FileName, global::System.IO.FileMode.Create, global::System.IO.FileAccess.ReadWrite, global::System.IO.FileShare.Read);
            else
            {
                int access = Mode & 3;
                FFile = new global::System.IO.FileStream(FileName, global::System.IO.FileMode.Open,
                    access == 0 ? global::System.IO.FileAccess.Read : access == 1 ? global::System.IO.FileAccess.Write : global::System.IO.FileAccess.ReadWrite,
                    global::System.IO.FileShare.ReadWrite);
            }
        }
        public string FileName { get { return FFile.Name; } }
        public override int Read(ref byte[] Buffer, int Offset, int Count) { return FFile.Read(Buffer, Offset, Count); }
        public override int Write(byte[] Buffer, int Offset, int Count) { FFile.Write(Buffer, Offset, Count); return Count; }
        public override long Seek(long Offset, TSeekOrigin Origin) { return FFile.Seek(Offset, (global::System.IO.SeekOrigin)(int)Origin); }
        protected internal override void SetSize(long NewSize) { FFile.SetLength(NewSize); }
        public override void Dispose() { if (FFile != null) { FFile.Dispose(); FFile = null; } }
    }

    /// <summary>A memory stream whose bytes are a string in the system code page.</summary>
    public partial class TStringStream
    {
        private readonly TMemoryStream FData = new TMemoryStream();
        public TStringStream(string AString)
        {
            byte[] b = global::System.Text.Encoding.Default.GetBytes(AString ?? "");
            FData.Write(b, 0, b.Length);
            FData.Position = 0;
        }
        public string DataString { get { return global::System.Text.Encoding.Default.GetString(FData.Memory, 0, (int)FData.Size); } }
        public override int Read(ref byte[] Buffer, int Offset, int Count) { return FData.Read(ref Buffer, Offset, Count); }
        public override int Write(byte[] Buffer, int Offset, int Count) { return FData.Write(Buffer, Offset, Count); }
        public override long Seek(long Offset, TSeekOrigin Origin) { return FData.Seek(Offset, Origin); }
        protected internal override void SetSize(long NewSize) { FData.SetSize(NewSize); }
    }

    // Nested metaclasses and option types, under the names the callers give them.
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

    // --- Lists and strings: real, as Delphi's TList/TStrings/TStringList ---

    public partial class EListError : global::System.Exception { public EListError() { } public EListError(string Msg) : base(Msg) { } }
    public partial class EStringListError : global::System.Exception { public EStringListError() { } public EStringListError(string Msg) : base(Msg) { } }
    public delegate int TListSortCompare(object Item1, object Item2);

    /// <summary>A list of objects by index.</summary>
    public partial class TList : global::System.IDisposable
    {
        private readonly global::System.Collections.Generic.List<object> FItems = new global::System.Collections.Generic.List<object>();
        public TList() { }
        private void Check(int Index) { if (Index < 0 || Index >= FItems.Count) throw new EListError(Borland.Vcl.SysUtils.Unit.Format(Borland.Vcl.RTLConsts.Unit.SListIndexError, new object[] { Index })); }
        public int Count { get { return FItems.Count; } set { while (FItems.Count < value) FItems.Add(null); if (FItems.Count > value) FItems.RemoveRange(value, FItems.Count - value); } }
        public int Capacity { get { return FItems.Capacity; } set { if (value >= FItems.Count) FItems.Capacity = value; } }
        public object get_Items(int Index) { Check(Index); return FItems[Index]; }
        public void set_Items(int Index, object Item) { Check(Index); FItems[Index] = Item; }
        public object this[int Index] { get { return get_Items(Index); } set { set_Items(Index, value); } }
        public int Add(object Item) { FItems.Add(Item); return FItems.Count - 1; }
        public void Insert(int Index, object Item) { if (Index < 0 || Index > FItems.Count) Check(Index); FItems.Insert(Index, Item); }
        public virtual void Clear() { FItems.Clear(); }
        public void Delete(int Index) { Check(Index); FItems.RemoveAt(Index); }
        public int IndexOf(object Item) { for (int i = 0; i < FItems.Count; i++) if (ReferenceEquals(FItems[i], Item) || (FItems[i] != null && FItems[i].Equals(Item))) return i; return -1; }
        public int Remove(object Item) { int i = IndexOf(Item); if (i >= 0) FItems.RemoveAt(i); return i; }
        public object Extract(object Item) { int i = IndexOf(Item); if (i < 0) return null; object r = FItems[i]; FItems.RemoveAt(i); return r; }
        public void Exchange(int Index1, int Index2) { Check(Index1); Check(Index2); object t = FItems[Index1]; FItems[Index1] = FItems[Index2]; FItems[Index2] = t; }
        public void Move(int CurIndex, int NewIndex) { if (CurIndex == NewIndex) return; Check(CurIndex); Check(NewIndex); object t = FItems[CurIndex]; FItems.RemoveAt(CurIndex); FItems.Insert(NewIndex, t); }
        public object First() { return get_Items(0); }
        public object Last() { return get_Items(FItems.Count - 1); }
        public void Pack() { FItems.RemoveAll(x => x == null); }
        public void Sort(TListSortCompare Compare) { FItems.Sort((a, b) => Compare(a, b)); }
        public virtual void Dispose() { FItems.Clear(); }
        public void Free() { Dispose(); }
    }

    /// <summary>
    /// A list of strings, each with an object. Get, GetCount, Put, Insert, Delete and Clear are the
    /// descendant's storage; everything else is built on them.
    /// </summary>
    public partial class TStrings
    {
        private int FUpdateCount;
        public char Delimiter = ',';
        public char QuoteChar = '"';
        public char NameValueSeparator = '=';

        protected virtual string Get(int Index) { throw new global::System.NotSupportedException(); }
        protected virtual int GetCount() { throw new global::System.NotSupportedException(); }
        protected virtual object GetObject(int Index) { return null; }
        protected virtual void Put(int Index, string S) { object o = GetObject(Index); Delete(Index); InsertObject(Index, S, o); }
        protected virtual void PutObject(int Index, object AObject) { }
        protected virtual void SetUpdateState(bool Updating) { }
        protected int UpdateCount { get { return FUpdateCount; } }
        protected void Error(string Msg, int Data) { throw new EStringListError(Borland.Vcl.SysUtils.Unit.Format(Msg, new object[] { Data })); }
        /// <summary>Compares as the list does: case ignored.</summary>
        protected virtual int CompareStrings(string S1, string S2) { return string.Compare(S1, S2, global::System.StringComparison.CurrentCultureIgnoreCase); }

        public virtual int Add(string S) { int r = GetCount(); Insert(r, S); return r; }
        public virtual int AddObject(string S, object AObject) { int r = Add(S); PutObject(r, AObject); return r; }
        public virtual void AddStrings(TStrings Strings) { BeginUpdate(); try { for (int i = 0; i < Strings.Count; i++) AddObject(Strings.Get(i), Strings.GetObject(i)); } finally { EndUpdate(); } }
        public virtual void Clear() { throw new global::System.NotSupportedException(); }
        public virtual void Delete(int Index) { throw new global::System.NotSupportedException(); }
        public virtual void Insert(int Index, string S) { throw new global::System.NotSupportedException(); }
        public virtual void InsertObject(int Index, string S, object AObject) { Insert(Index, S); PutObject(Index, AObject); }
        public virtual int IndexOf(string S) { for (int i = 0; i < GetCount(); i++) if (CompareStrings(Get(i), S) == 0) return i; return -1; }
        public virtual int IndexOfName(string Name)
        {
            for (int i = 0; i < GetCount(); i++)
            {
                string s = Get(i); int p = s.IndexOf(NameValueSeparator);
                if (p >= 0 && CompareStrings(s.Substring(0, p), Name) == 0) return i;
            }
            return -1;
        }
        public virtual int IndexOfObject(object AObject) { for (int i = 0; i < GetCount(); i++) if (ReferenceEquals(GetObject(i), AObject)) return i; return -1; }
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
        public void BeginUpdate() { if (FUpdateCount == 0) SetUpdateState(true); FUpdateCount++; }
        public void EndUpdate() { FUpdateCount--; if (FUpdateCount == 0) SetUpdateState(false); }

        public override void Assign(TPersistent Source)
        {
            TStrings src = Source as TStrings;
            if (src == null) { base.Assign(Source); return; }
            BeginUpdate();
            try { Clear(); AddStrings(src); }
            finally { EndUpdate(); }
        }

        public int Count { get { return GetCount(); } }
        public string this[int Index] { get { return Get(Index); } set { Put(Index, value); } }
        public string get_Strings(int Index) { return Get(Index); }
        public void set_Strings(int Index, string Value) { Put(Index, Value); }
        public object get_Objects(int Index) { return GetObject(Index); }
        public void set_Objects(int Index, object Value) { PutObject(Index, Value); }
        /// <summary>The name part of a "name=value" line; the empty string for a line without '='.</summary>
        public string get_Names(int Index) { string s = Get(Index); int p = s.IndexOf(NameValueSeparator); return p < 0 ? "" : s.Substring(0, p); }
        public string get_ValueFromIndex(int Index) { string s = Get(Index); int p = s.IndexOf(NameValueSeparator); return p < 0 ? "" : s.Substring(p + 1); }
        public string get_Values(string Name) { int i = IndexOfName(Name); return i < 0 ? "" : get_ValueFromIndex(i); }
        /// <summary>Sets the value of the named line; an empty value deletes the line.</summary>
        public void set_Values(string Name, string Value)
        {
            int i = IndexOfName(Name);
            if (string.IsNullOrEmpty(Value)) { if (i >= 0) Delete(i); return; }
            if (i < 0) Add(Name + NameValueSeparator + Value); else Put(i, Name + NameValueSeparator + Value);
        }

        protected virtual string GetTextStr()
        {
            global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
            for (int i = 0; i < GetCount(); i++) sb.Append(Get(i)).Append("\r\n");
            return sb.ToString();
        }
        /// <summary>Lines end at CR LF, LF or CR.</summary>
        protected virtual void SetTextStr(string Value)
        {
            BeginUpdate();
            try
            {
                Clear();
                string v = Value ?? "";
                int start = 0;
                for (int i = 0; i < v.Length; i++)
                {
                    if (v[i] != '\r' && v[i] != '\n') continue;
                    Add(v.Substring(start, i - start));
                    if (v[i] == '\r' && i + 1 < v.Length && v[i + 1] == '\n') i++;
                    start = i + 1;
                }
                if (start < v.Length) Add(v.Substring(start));
            }
            finally { EndUpdate(); }
        }
        public string Text { get { return GetTextStr(); } set { SetTextStr(value); } }

        /// <summary>The lines separated by Delimiter; a line holding a space, the delimiter or the quote char is quoted.</summary>
        public string DelimitedText
        {
            get
            {
                global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
                for (int i = 0; i < GetCount(); i++)
                {
                    if (i > 0) sb.Append(Delimiter);
                    string s = Get(i);
                    bool quote = s.Length == 0 && GetCount() == 1;
                    foreach (char c in s) if (c <= ' ' || c == Delimiter || c == QuoteChar) { quote = true; break; }
                    if (quote) sb.Append(QuoteChar).Append(s.Replace(QuoteChar.ToString(), new string(QuoteChar, 2))).Append(QuoteChar);
                    else sb.Append(s);
                }
                return sb.ToString();
            }
            set
            {
                BeginUpdate();
                try
                {
                    Clear();
                    string v = value ?? "";
                    int i = 0;
                    while (i < v.Length && v[i] <= ' ') i++;
                    while (i < v.Length)
                    {
                        global::System.Text.StringBuilder item = new global::System.Text.StringBuilder();
                        if (v[i] == QuoteChar)
                        {
                            i++;
                            while (i < v.Length)
                            {
                                if (v[i] == QuoteChar) { if (i + 1 < v.Length && v[i + 1] == QuoteChar) { item.Append(QuoteChar); i += 2; continue; } i++; break; }
                                item.Append(v[i++]);
                            }
                        }
                        else
                            while (i < v.Length && v[i] > ' ' && v[i] != Delimiter) item.Append(v[i++]);
                        Add(item.ToString());
                        while (i < v.Length && v[i] <= ' ') i++;
                        if (i < v.Length && v[i] == Delimiter) { i++; while (i < v.Length && v[i] <= ' ') i++; if (i == v.Length) Add(""); }
                    }
                }
                finally { EndUpdate(); }
            }
        }
        /// <summary>DelimitedText with ',' and '"'.</summary>
        public string CommaText
        {
            get { char d = Delimiter, q = QuoteChar; Delimiter = ','; QuoteChar = '"'; try { return DelimitedText; } finally { Delimiter = d; QuoteChar = q; } }
            set { char d = Delimiter, q = QuoteChar; Delimiter = ','; QuoteChar = '"'; try { DelimitedText = value; } finally { Delimiter = d; QuoteChar = q; } }
        }

        public virtual void LoadFromStream(TStream Stream)
        {
            byte[] b = new byte[(int)(Stream.Size - Stream.Position)];
            Stream.ReadBuffer(b, b.Length);
            SetTextStr(global::System.Text.Encoding.Default.GetString(b));
        }
        public virtual void SaveToStream(TStream Stream) { byte[] b = global::System.Text.Encoding.Default.GetBytes(GetTextStr()); Stream.WriteBuffer(b, b.Length); }
        public virtual void LoadFromFile(string FileName) { TFileStream s = new TFileStream(FileName, (ushort)0); try { LoadFromStream(s); } finally { s.Free(); } }
        public virtual void SaveToFile(string FileName) { TFileStream s = new TFileStream(FileName, (ushort)0xFFFF); try { SaveToStream(s); } finally { s.Free(); } }
    }

    public delegate int TStringListSortCompare(TStringList List, int Index1, int Index2);

    /// <summary>The strings and objects held in a list, optionally sorted.</summary>
    public partial class TStringList
    {
        private readonly global::System.Collections.Generic.List<string> FStrings = new global::System.Collections.Generic.List<string>();
        private readonly global::System.Collections.Generic.List<object> FObjects = new global::System.Collections.Generic.List<object>();
        private bool FSorted;
        public TDuplicates Duplicates = TDuplicates.dupIgnore;
        public bool CaseSensitive;
        public TNotifyEvent OnChange;
        public TNotifyEvent OnChanging;

        public TStringList() { }
        private void CheckIndex(int Index) { if (Index < 0 || Index >= FStrings.Count) Error(Borland.Vcl.RTLConsts.Unit.SListIndexError, Index); }
        protected virtual void Changed() { if (UpdateCount == 0 && OnChange != null) OnChange(this); }
        protected virtual void Changing() { if (UpdateCount == 0 && OnChanging != null) OnChanging(this); }
        protected override void SetUpdateState(bool Updating) { if (Updating) Changing(); else Changed(); }
        protected override int CompareStrings(string S1, string S2)
        {
            return CaseSensitive ? string.Compare(S1, S2, global::System.StringComparison.CurrentCulture) : string.Compare(S1, S2, global::System.StringComparison.CurrentCultureIgnoreCase);
        }
        protected override string Get(int Index) { CheckIndex(Index); return FStrings[Index]; }
        protected override int GetCount() { return FStrings.Count; }
        protected override object GetObject(int Index) { CheckIndex(Index); return FObjects[Index]; }
        protected override void Put(int Index, string S)
        {
            if (FSorted) Error(Borland.Vcl.RTLConsts.Unit.SSortedListError, 0);
            CheckIndex(Index); Changing(); FStrings[Index] = S; Changed();
        }
        protected override void PutObject(int Index, object AObject) { CheckIndex(Index); Changing(); FObjects[Index] = AObject; Changed(); }

        public override int Add(string S) { return AddObject(S, null); }
        public override int AddObject(string S, object AObject)
        {
            int index = 0;
            if (!FSorted) index = FStrings.Count;
            else if (Find(S, ref index))
            {
                if (Duplicates == TDuplicates.dupIgnore) return index;
                if (Duplicates == TDuplicates.dupError) Error(Borland.Vcl.RTLConsts.Unit.SDuplicateString, 0);
            }
            InsertItem(index, S, AObject);
            return index;
        }
        private void InsertItem(int Index, string S, object AObject) { Changing(); FStrings.Insert(Index, S); FObjects.Insert(Index, AObject); Changed(); }
        public override void Clear() { if (FStrings.Count == 0) return; Changing(); FStrings.Clear(); FObjects.Clear(); Changed(); }
        public override void Delete(int Index) { CheckIndex(Index); Changing(); FStrings.RemoveAt(Index); FObjects.RemoveAt(Index); Changed(); }
        public override void Insert(int Index, string S) { InsertObject(Index, S, null); }
        public override void InsertObject(int Index, string S, object AObject)
        {
            if (FSorted) Error(Borland.Vcl.RTLConsts.Unit.SSortedListError, 0);
            if (Index < 0 || Index > FStrings.Count) Error(Borland.Vcl.RTLConsts.Unit.SListIndexError, Index);
            InsertItem(Index, S, AObject);
        }
        public override int IndexOf(string S)
        {
            if (!FSorted) return base.IndexOf(S);
            int index = 0;
            return Find(S, ref index) ? index : -1;
        }
        public override void Exchange(int Index1, int Index2)
        {
            CheckIndex(Index1); CheckIndex(Index2); Changing();
            string s = FStrings[Index1]; FStrings[Index1] = FStrings[Index2]; FStrings[Index2] = s;
            object o = FObjects[Index1]; FObjects[Index1] = FObjects[Index2]; FObjects[Index2] = o;
            Changed();
        }
        /// <summary>Binary search of a sorted list: true with Index at a match, else false with Index where S would go.</summary>
        public virtual bool Find(string S, ref int Index)
        {
            int l = 0, h = FStrings.Count - 1; bool result = false;
            while (l <= h)
            {
                int i = (l + h) >> 1;
                int c = CompareStrings(FStrings[i], S);
                if (c < 0) l = i + 1;
                else { h = i - 1; if (c == 0) { result = true; if (Duplicates != TDuplicates.dupAccept) l = i; } }
            }
            Index = l;
            return result;
        }
        public bool Sorted { get { return FSorted; } set { if (FSorted != value) { if (value) Sort(); FSorted = value; } } }
        public virtual void Sort() { CustomSort((List, A, B) => List.CompareStrings(List.FStrings[A], List.FStrings[B])); }
        public virtual void CustomSort(TStringListSortCompare Compare)
        {
            if (FSorted || FStrings.Count < 2) return;
            Changing();
            int[] order = new int[FStrings.Count];
            for (int i = 0; i < order.Length; i++) order[i] = i;
            global::System.Array.Sort(order, (a, b) => { int c = Compare(this, a, b); return c != 0 ? c : a.CompareTo(b); });
            string[] s = new string[order.Length]; object[] o = new object[order.Length];
            for (int i = 0; i < order.Length; i++) { s[i] = FStrings[order[i]]; o[i] = FObjects[order[i]]; }
            FStrings.Clear(); FStrings.AddRange(s); FObjects.Clear(); FObjects.AddRange(o);
            Changed();
        }
    }

    public static partial class Unit
    {
        /// <summary>The unit's initialization section; callers run it before using the unit. Nothing to set up here.</summary>
        public static void Initialize() { }
        public static void _Initialization() { }
    }
}
